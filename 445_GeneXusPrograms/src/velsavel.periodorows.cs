/*
 * Renders one row of the period grid, Grdperiodo, and inside that row a nested free-style grid,
 * Grdempresas. sendrow_752 picks the row's CSS class and background from the back-color style and
 * emits the row's table, cell and period edit field. It then rebuilds the nested grid container,
 * describes its columns and calls RFB311, taking the nested row count from nGXsfl_85_idx. After
 * that it stores the nested count and grid data in hidden fields named with the outer row index,
 * closes the open tags, adds the row to GrdperiodoContainer and advances nGXsfl_75_idx for the
 * next call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class velsavel : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// Each call emits the outer row at the current nGXsfl_75_idx/sGXsfl_75_idx and returns
		/// with both moved to the next row, so callers invoke it once per period record.
		/// </summary>
		protected void sendrow_752( )
		{
			// Called here and again after the index moves, so anything it derives from
			// sGXsfl_75_idx matches the row being written.
			SubsflControlProps_752( ) ;
			WBB30( ) ;
			GrdperiodoRow = GXWebRow.GetNew(context,GrdperiodoContainer);
			// Style 0 and 2 use the "Odd" suffix, 1 uses "Uniform" with Allbackcolor, and 3
			// alternates by index; 2 and 3 also set Backstyle 1. When subGrdperiodo_Class is empty
			// the suffix is skipped and Linesclass keeps whatever value it already had.
			if ( subGrdperiodo_Backcolorstyle == 0 )
			{
				subGrdperiodo_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
				{
					subGrdperiodo_Linesclass = subGrdperiodo_Class+"Odd";
				}
			}
			else if ( subGrdperiodo_Backcolorstyle == 1 )
			{
				subGrdperiodo_Backstyle = 0;
				subGrdperiodo_Backcolor = subGrdperiodo_Allbackcolor;
				if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
				{
					subGrdperiodo_Linesclass = subGrdperiodo_Class+"Uniform";
				}
			}
			else if ( subGrdperiodo_Backcolorstyle == 2 )
			{
				subGrdperiodo_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
				{
					subGrdperiodo_Linesclass = subGrdperiodo_Class+"Odd";
				}
				subGrdperiodo_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrdperiodo_Backcolorstyle == 3 )
			{
				subGrdperiodo_Backstyle = 1;
				// Alternation by the 1-based index: with class "Grid", row 4 gets back color 0 and
				// "GridEven", row 5 gets 0xFFFFFF and "GridOdd".
				if ( ( nGXsfl_75_idx % 2 ) == 0 )
				{
					subGrdperiodo_Backcolor = 0;
					if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
					{
						subGrdperiodo_Linesclass = subGrdperiodo_Class+"Even";
					}
				}
				else
				{
					subGrdperiodo_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
					{
						subGrdperiodo_Linesclass = subGrdperiodo_Class+"Odd";
					}
				}
			}
			// Only in wrapped mode (value 1) is HTML written straight to the response; the
			// AddColumnProperties calls below describe the same layout through GrdperiodoRow
			// either way.
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr class=\""+subGrdperiodo_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_75_idx+"\">") ;
			}
			GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subGrdperiodo_Linesclass,(String)""});
			GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			// The id is suffixed with the padded outer index, for example "_0003" for row 3, so
			// every outer row gets distinct element ids.
			GrdperiodoRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable3_Internalname+"_"+sGXsfl_75_idx),(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
			GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			GrdperiodoRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divSection4_Internalname+"_"+sGXsfl_75_idx),(short)1,(short)0,(String)"px",(short)0,(String)"px",(String)"box_chamada_detalhes",(String)"left",(String)"top",(String)"",(String)"",(String)"div"});
			ROClassString = "";
			// The only editable column of the outer row, showing AV25Periodo; edtavPeriodo_Enabled
			// decides whether it can be changed.
			GrdperiodoRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)(edtavPeriodo_Internalname),(String)AV25Periodo,(String)"",(String)"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavPeriodo_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavPeriodo_Enabled,(short)0,(String)"text",(String)"",(short)40,(String)"chr",(short)1,(String)"row",(short)40,(short)0,(short)0,(short)75,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			GrdperiodoRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {(String)"left",(String)"top",(String)"div"});
			// Closes the cell and row that hold the period field before a new row and cell are
			// opened for the nested grid.
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("cell");
			}
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("row");
			}
			GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			// The "subfile" column marks where the Grdempresas grid is placed inside this outer
			// row.
			GrdperiodoRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {(String)("GrdempresasContainer")});
			// In Ajax mode a new container object is made for each outer row; otherwise the
			// existing one is cleared, so nested rows from the previous outer row do not carry
			// over.
			if ( isAjaxCallMode( ) )
			{
				GrdempresasContainer = new GXWebGrid( context);
			}
			else
			{
				GrdempresasContainer.Clear();
			}
			GrdempresasContainer.SetIsFreestyle(true);
			GrdempresasContainer.SetWrapped(nGXWrapped);
			// Wrapped mode writes the container div and table start directly; otherwise the grid
			// is described as properties and columns for the client to render.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrdempresasContainerDivS"+"\" data-gxgridid=\"85\">") ;
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, subGrdempresas_Internalname, subGrdempresas_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
			}
			else
			{
				GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
				GrdempresasContainer.AddObjectProperty("Header", subGrdempresas_Header);
				// LTrim over NToC with length 4 and no decimals turns 0 into "0" and 100 into
				// "100"; the same pattern formats every numeric property here.
				GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				GrdempresasContainer.AddObjectProperty("Class", "FreeStyleGrid");
				GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Borderwidth), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("CmpContext", "");
				GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
				// Columns are added without names, so they are told apart only by their order in
				// the container; most carry no properties and only hold a position.
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn.AddObjectProperty("Value", lblTbtrut_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// Column bound to AV14EmpRucGrid, right-trimmed, with its enabled flag from
				// edtavEmprucgrid_Enabled.
				GrdempresasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV14EmpRucGrid));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmprucgrid_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn.AddObjectProperty("Value", lblTextblock7_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// Column bound to AV12EmpRazSocial; its tooltip comes from
				// edtavEmprazsocial_Tooltiptext.
				GrdempresasColumn.AddObjectProperty("Value", AV12EmpRazSocial);
				GrdempresasColumn.AddObjectProperty("Tooltiptext", StringUtil.RTrim( edtavEmprazsocial_Tooltiptext));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn.AddObjectProperty("Value", lblTextblock6_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// AV60TotalRecEmi is formatted with length 10 and no decimals, so 42 becomes "42".
				GrdempresasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60TotalRecEmi), 10, 0, ".", "")));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotalrecemi_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn.AddObjectProperty("Value", lblTextblock8_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// AV55TotalRecebidos uses the same length 10, no-decimal formatting as the
				// previous total.
				GrdempresasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55TotalRecebidos), 10, 0, ".", "")));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotalrecebidos_Enabled), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasColumn.AddObjectProperty("Value", lblTxbrepdiario_Caption);
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// AV68TotalRepDiario allows length 18 and is the only column here that also
				// carries a Visible flag.
				GrdempresasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68TotalRepDiario), 18, 0, ".", "")));
				GrdempresasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotalrepdiario_Enabled), 5, 0, ".", "")));
				GrdempresasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotalrepdiario_Visible), 5, 0, ".", "")));
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				GrdempresasColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrdempresasContainer.AddColumnProperties(GrdempresasColumn);
				// Selection, hover and collapse settings are copied from the subGrdempresas fields
				// as single-digit flags or 9-digit colors.
				GrdempresasContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectedindex), 4, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowselection), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Selectioncolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowhovering), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Hoveringcolor), 9, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Allowcollapsing), 1, 0, ".", "")));
				GrdempresasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Collapsed), 1, 0, ".", "")));
			}
			// RFB311 runs after the nested container is set up; the next line reads nGXsfl_85_idx
			// as one past the last nested row.
			RFB311( ) ;
			// For example, an index of 6 after RFB311 gives nRC_GXsfl_85 = 5.
			nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
			send_integrity_footer_hashes( ) ;
			// The field name carries the outer index, for example "nRC_GXsfl_85_0003", so each
			// outer row posts its own nested row count.
			GXCCtl = "nRC_GXsfl_85_" + sGXsfl_75_idx;
			// The "," decimal separator never shows because the count is formatted with zero
			// decimals.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
			// Wrapped mode only has to close the table; otherwise the grid's data is handed over
			// through hidden fields or the outer row.
			if ( GrdempresasContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "</table>") ;
			}
			else
			{
				// A full (non-Ajax) page receives the nested grid's JavaScript source in a hidden
				// field named with the outer index.
				if ( ! isAjaxCallMode( ) )
				{
					GxWebStd.gx_hidden_field( context, "GrdempresasContainerData"+"_"+sGXsfl_75_idx, GrdempresasContainer.ToJavascriptSource());
				}
				// In Ajax mode the nested grid is attached to the outer row object instead of
				// being written as its own field.
				if ( isAjaxCallMode( ) )
				{
					GrdperiodoRow.AddGrid("Grdempresas", GrdempresasContainer);
				}
				// Ajax and SPA requests emit the values through gx_hidden_field; a full page
				// writes the input tag directly, with the value wrapped in single quotes.
				if ( context.isAjaxRequest( ) || context.isSpaRequest( ))
				{
					GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV"+"_"+sGXsfl_75_idx, GrdempresasContainer.GridValuesHidden());
				}
				else
				{
					context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdempresasContainerDataV"+"_"+sGXsfl_75_idx+"\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>") ;
				}
			}
			// Tags close in reverse of opening: the nested grid's cell and row, then the layout
			// table, then the outer cell and row.
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("cell");
			}
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("row");
			}
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("table");
			}
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("cell");
			}
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				GrdperiodoContainer.CloseTag("row");
			}
			/* End of table */
			send_integrity_lvl_hashesB32( ) ;
			// This closes the tr written at the top of the method, which is also written only in
			// wrapped mode.
			if ( GrdperiodoContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlTextNl( "</tr>") ;
			}
			// The row is added only after every column and the nested grid have been attached to
			// it.
			GrdperiodoContainer.AddRow(GrdperiodoRow);
			sendsecurityrow_752( ) ;
			// On the last page the index wraps to 1 once it would pass records per page; with 10
			// per page, row 10 goes to 1, while on other pages it becomes 11.
			nGXsfl_75_idx = ((subGrdperiodo_Islastpage==1)&&(nGXsfl_75_idx+1>subGrdperiodo_fnc_Recordsperpage( )) ? 1 : nGXsfl_75_idx+1);
			// The text form is padded to 4 digits, so 7 becomes "0007"; ids and hidden field names
			// use this form.
			sGXsfl_75_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_75_idx), 4, 0), 4, "0");
			SubsflControlProps_752( ) ;
			/* End function sendrow_752 */
		}
		/// <summary>
		/// Only loads the site key into GXKey; nothing in it depends on the current row.
		/// </summary>
		protected void sendsecurityrow_752( )
		{
			GXKey = Crypto.GetSiteKey( );
		}
	}
}
