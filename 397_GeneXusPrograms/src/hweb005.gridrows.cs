/*
 * Renders the rows of three nested free-style grids: each period row (grid 42) holds a companies
 * grid (52), and each company row holds a branches grid (64). sendrow_422 builds one period row,
 * resets the companies container and fills it through StartGridControl52 and RF9M8. sendrow_528
 * does the same one level down through StartGridControl64 and RF9M9. The nested row suffix joins
 * the inner index to the outer suffix, so control names and hidden fields stay unique per nested
 * row. Each row method adds its row, then advances its own index and recomputes control names for
 * the next row.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Session;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.Common;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Procedure;

namespace GeneXus.Programs {
public partial class hweb005 : GXDataArea, IRequiresSessionState
{
	protected void sendrow_528( )
	{
		// The row suffix is the company index zero-padded to four digits, followed by the period
		// suffix. For example, company row 3 under period row 2 gives "0003" + "0002" =
		// "00030002". It is set before SubsflControlProps_528 so control names pick it up.
		sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0") + sGXsfl_42_idx;
		SubsflControlProps_528( ) ;
		WB9M0( ) ;
		GrdempresasRow = GXWebRow.GetNew(context,GrdempresasContainer);
		if ( subGrdempresas_Backcolorstyle == 0 )
		{
			/* None style subfile background logic. */
			subGrdempresas_Backstyle = 0;
			// The lines class is only reassigned when a base class exists; with an empty class,
			// subGrdempresas_Linesclass keeps whatever value it already had.
			if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
			{
				subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
			}
		}
		else if ( subGrdempresas_Backcolorstyle == 1 )
		{
			/* Uniform style subfile background logic. */
			subGrdempresas_Backstyle = 0;
			subGrdempresas_Backcolor = subGrdempresas_Allbackcolor;
			if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
			{
				subGrdempresas_Linesclass = subGrdempresas_Class+"Uniform";
			}
		}
		else if ( subGrdempresas_Backcolorstyle == 2 )
		{
			/* Header style subfile background logic. */
			subGrdempresas_Backstyle = 1;
			if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
			{
				subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
			}
			subGrdempresas_Backcolor = (int)(0xFFFFFF);
		}
		else if ( subGrdempresas_Backcolorstyle == 3 )
		{
			/* Report style subfile background logic. */
			subGrdempresas_Backstyle = 1;
			// Report style alternates by index: even rows get colour 0x0 and the "Even" suffix,
			// odd rows get 0xFFFFFF and "Odd". For example, row 4 is even and row 5 is odd.
			if ( nGXsfl_52_idx % 2 == 0 )
			{
				subGrdempresas_Backcolor = (int)(0x0);
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Even";
				}
			}
			else
			{
				subGrdempresas_Backcolor = (int)(0xFFFFFF);
				if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
				{
					subGrdempresas_Linesclass = subGrdempresas_Class+"Odd";
				}
			}
		}
		// In wrapped mode the row's opening tr is written straight to the response, with the row
		// suffix in data-gxrow; the matching closing tag comes near the end of this method.
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			context.WriteHtmlText( "<tr class=\""+subGrdempresas_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_52_idx+"\">") ;
		}
		/* Table start */
		GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdempresas_Linesclass, ""});
		GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		// The inner table id carries the row suffix, so each company row gets its own table id.
		GrdempresasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTable4_Internalname+"_"+sGXsfl_52_idx),(short)1,"Table tableBordaAzul labelPointer","","",(int)(28840),"","","",(short)0,(short)0,"",(short)100,"","px","%",""});
		GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(string)lblTextblock1_Internalname,"RUT","","",(string)lblTextblock1_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0,(short)0});
		// In wrapped mode every cell and row opened by AddColumnProperties must be closed
		// explicitly, in reverse order of opening; skipping a CloseTag would leave the markup
		// unbalanced.
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("cell");
		}
		GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdempresasRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection9_Internalname+"_"+sGXsfl_52_idx),(short)1,(short)0,"px",(short)0,"px","ReadonlyDetalhes","start","top","","","div"});
		/* Subfile cell */
		TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'"+sGXsfl_52_idx+"',52)\"";
		/* Single line edit */
		ROClassString = "Detalhes";
		// The edit shows AV36EmpRucGrid right-trimmed, with length 12 and an enabled state taken
		// from edtavEmprucgrid_Enabled. Its onfocus and onblur handlers carry the same event
		// number 61 and grid number 52.
		GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)(edtavEmprucgrid_Internalname),(string)(StringUtil.RTrim( AV36EmpRucGrid)),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,61);\""),(string)("'',false,''"),"","","","",(string)(edtavEmprucgrid_Jsonclick),(short)0,(string)"Detalhes",(string)"",(string)(ROClassString),(string)"",(string)"",(short)1,(int)(edtavEmprucgrid_Enabled),(short)0,(string)"text",(string)"",(short)12,"chr",(short)1,"row",(short)12,(short)0,(short)0,(short)52,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
		GrdempresasRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("cell");
		}
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("row");
		}
		GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdempresasRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdsucursalesContainer"});
		// Either way the branches container starts empty for this company row: a new instance in
		// Ajax call mode, otherwise the shared one is cleared and reused.
		if ( isAjaxCallMode( ) )
		{
			GrdsucursalesContainer = new GXWebGrid( context);
		}
		else
		{
			GrdsucursalesContainer.Clear();
		}
		GrdsucursalesContainer.SetIsFreestyle(true);
		GrdsucursalesContainer.SetWrapped(nGXWrapped);
		StartGridControl64( ) ;
		RF9M9( ) ;
		// The branches row count is the branches index minus one after RF9M9, so an index left at
		// 4 records 3 rows.
		nRC_GXsfl_64 = (int)(nGXsfl_64_idx-1);
		// The hidden field name ends with the company row suffix, so each company row posts its
		// own branches count.
		GXCCtl = "nRC_GXsfl_64_" + sGXsfl_52_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_64), 8, 0, ",", "")));
		// A wrapped grid only needs its table closed. Otherwise the grid's data goes out as hidden
		// fields: JavaScript source outside Ajax call mode, the grid attached to the row inside
		// it, and grid values through gx_hidden_field for Ajax or SPA requests or as a raw input
		// tag otherwise.
		if ( GrdsucursalesContainer.GetWrapped() == 1 )
		{
			context.WriteHtmlText( "</table>") ;
		}
		else
		{
			if ( ! isAjaxCallMode( ) )
			{
				GxWebStd.gx_hidden_field( context, "GrdsucursalesContainerData_"+sGXsfl_52_idx, GrdsucursalesContainer.ToJavascriptSource());
			}
			if ( isAjaxCallMode( ) )
			{
				GrdempresasRow.AddGrid("Grdsucursales", GrdsucursalesContainer);
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "GrdsucursalesContainerDataV_"+sGXsfl_52_idx, GrdsucursalesContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrdsucursalesContainerDataV_"+sGXsfl_52_idx+"\" value='"+GrdsucursalesContainer.GridValuesHidden()+"'/>");
			}
		}
		// These five closes match, in reverse, the row, cell, table, row and cell opened at the
		// start of the row.
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("cell");
		}
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("row");
		}
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("table");
		}
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("cell");
		}
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			GrdempresasContainer.CloseTag("row");
		}
		// Integrity hashes are sent after the row's controls are written and before the per-row
		// record count.
		send_integrity_lvl_hashes9M8( ) ;
		GXCCtl = "subGrdsucursales_Recordcount_" + sGXsfl_52_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Recordcount), 5, 0, ",", "")));
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			// Any index modulo 1 is 0, so in wrapped mode the closing tr is written for every row.
			if ( ((int)((nGXsfl_52_idx) % (1))) == 0 )
			{
				context.WriteHtmlTextNl( "</tr>") ;
			}
		}
		// The row is added only after its content and its nested grid are complete.
		GrdempresasContainer.AddRow(GrdempresasRow);
		sendsecurityrow_528( ) ;
		// The index wraps to 1 on the last page when the next row would exceed the records per
		// page, and otherwise increments. For example, with 10 per page, index 10 becomes 1 and
		// index 9 becomes 10.
		nGXsfl_52_idx = ((subGrdempresas_Islastpage==1)&&((nGXsfl_52_idx+1) > subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_52_idx+1);
		// The suffix and control names are recomputed so they already point at the next row.
		sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0") + sGXsfl_42_idx;
		SubsflControlProps_528( ) ;
	}

	protected void sendsecurityrow_528( )
	{
		// Loads the site key into GXKey; nothing else is done per row.
		GXKey = Crypto.GetSiteKey( );
	}

	/// <summary>
	/// Names the period edit and the companies grid after the current period suffix, for example
	/// "vPERIODO_0002" and "GRDEMPRESAS_0002".
	/// </summary>
	protected void SubsflControlProps_422( )
	{
		edtavPeriodo_Internalname = "vPERIODO_" + sGXsfl_42_idx;
		subGrdempresas_Internalname = "GRDEMPRESAS_" + sGXsfl_42_idx;
	}

	/// <summary>
	/// Same naming as SubsflControlProps_422, but built from sGXsfl_42_fel_idx instead of
	/// sGXsfl_42_idx.
	/// </summary>
	protected void SubsflControlProps_fel_422( )
	{
		edtavPeriodo_Internalname = "vPERIODO_" + sGXsfl_42_fel_idx;
		subGrdempresas_Internalname = "GRDEMPRESAS_" + sGXsfl_42_fel_idx;
	}

	/// <summary>
	/// Builds one period row in the same steps as sendrow_528, one nesting level up, with the
	/// companies grid as its inner grid.
	/// </summary>
	protected void sendrow_422( )
	{
		// The period suffix has no outer part: index 2 gives just "0002".
		sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0") ;
		SubsflControlProps_422( ) ;
		WB9M0( ) ;
		GrdperiodoRow = GXWebRow.GetNew(context,GrdperiodoContainer);
		if ( subGrdperiodo_Backcolorstyle == 0 )
		{
			/* None style subfile background logic. */
			subGrdperiodo_Backstyle = 0;
			if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
			{
				subGrdperiodo_Linesclass = subGrdperiodo_Class+"Odd";
			}
		}
		else if ( subGrdperiodo_Backcolorstyle == 1 )
		{
			/* Uniform style subfile background logic. */
			subGrdperiodo_Backstyle = 0;
			subGrdperiodo_Backcolor = subGrdperiodo_Allbackcolor;
			if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
			{
				subGrdperiodo_Linesclass = subGrdperiodo_Class+"Uniform";
			}
		}
		else if ( subGrdperiodo_Backcolorstyle == 2 )
		{
			/* Header style subfile background logic. */
			subGrdperiodo_Backstyle = 1;
			if ( StringUtil.StrCmp(subGrdperiodo_Class, "") != 0 )
			{
				subGrdperiodo_Linesclass = subGrdperiodo_Class+"Odd";
			}
			subGrdperiodo_Backcolor = (int)(0xFFFFFF);
		}
		else if ( subGrdperiodo_Backcolorstyle == 3 )
		{
			/* Report style subfile background logic. */
			subGrdperiodo_Backstyle = 1;
			// Report style alternates by period index, with even rows colour 0x0 and class "Even",
			// odd rows 0xFFFFFF and "Odd".
			if ( nGXsfl_42_idx % 2 == 0 )
			{
				subGrdperiodo_Backcolor = (int)(0x0);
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
		if ( GrdperiodoContainer.GetWrapped() == 1 )
		{
			// The raw tr is written only for a wrapped period grid and is closed after the
			// companies grid and the hidden fields.
			context.WriteHtmlText( "<tr class=\""+subGrdperiodo_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_42_idx+"\">") ;
		}
		/* Table start */
		GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdperiodo_Linesclass, ""});
		GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdperiodoRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(string)(tblTable3_Internalname+"_"+sGXsfl_42_idx),(short)1,"Table","","","","","","",(short)0,(short)0,"",(short)100,"","px","%",""});
		GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdperiodoRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(string)(divSection4_Internalname+"_"+sGXsfl_42_idx),(short)1,(short)0,"px",(short)0,"px","box_chamada_detalhes","start","top","","","div"});
		/* Subfile cell */
		TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'"+sGXsfl_42_idx+"',42)\"";
		/* Single line edit */
		ROClassString = "";
		// The period edit shows AV31Periodo untrimmed, with length 40 and no read-only class.
		GrdperiodoRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(string)(edtavPeriodo_Internalname),(string)(AV31Periodo),"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,49);\""),(string)("'',false,''"),"","","","",(string)(edtavPeriodo_Jsonclick),(short)0,(string)"",(string)"",(string)(ROClassString),(string)"",(string)"",(short)1,(int)(edtavPeriodo_Enabled),(short)0,(string)"text",(string)"",(short)40,"chr",(short)1,"row",(short)40,(short)0,(short)0,(short)42,(short)0,(short)-1,(short)-1,(bool)true,(string)"",(string)"start",(bool)true,(string)""});
		GrdperiodoRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"start","top","div"});
		if ( GrdperiodoContainer.GetWrapped() == 1 )
		{
			GrdperiodoContainer.CloseTag("cell");
		}
		if ( GrdperiodoContainer.GetWrapped() == 1 )
		{
			GrdperiodoContainer.CloseTag("row");
		}
		GrdperiodoRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdperiodoRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", "", ""});
		GrdperiodoRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdempresasContainer"});
		// The companies container is recreated in Ajax call mode and cleared otherwise. This must
		// happen before StartGridControl52 and RF9M8 fill it, or rows from the previous period
		// would remain.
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
		StartGridControl52( ) ;
		RF9M8( ) ;
		// The company count for this period is the companies index minus one after RF9M8.
		nRC_GXsfl_52 = (int)(nGXsfl_52_idx-1);
		GXCCtl = "nRC_GXsfl_52_" + sGXsfl_42_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_52), 8, 0, ",", "")));
		// Same output split as for the branches grid, with names suffixed by the period row
		// suffix.
		if ( GrdempresasContainer.GetWrapped() == 1 )
		{
			context.WriteHtmlText( "</table>") ;
		}
		else
		{
			if ( ! isAjaxCallMode( ) )
			{
				GxWebStd.gx_hidden_field( context, "GrdempresasContainerData_"+sGXsfl_42_idx, GrdempresasContainer.ToJavascriptSource());
			}
			if ( isAjaxCallMode( ) )
			{
				GrdperiodoRow.AddGrid("Grdempresas", GrdempresasContainer);
			}
			if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
			{
				GxWebStd.gx_hidden_field( context, "GrdempresasContainerDataV_"+sGXsfl_42_idx, GrdempresasContainer.GridValuesHidden());
			}
			else
			{
				context.WriteHtmlText( "<input type=\"hidden\" name=\""+"GrdempresasContainerDataV_"+sGXsfl_42_idx+"\" value='"+GrdempresasContainer.GridValuesHidden()+"'/>");
			}
		}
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
		// Integrity hashes for the period level, sent after the nested companies grid has been
		// written.
		send_integrity_lvl_hashes9M2( ) ;
		GXCCtl = "subGrdempresas_Recordcount_" + sGXsfl_42_idx;
		GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Recordcount), 5, 0, ",", "")));
		if ( GrdperiodoContainer.GetWrapped() == 1 )
		{
			if ( ((int)((nGXsfl_42_idx) % (1))) == 0 )
			{
				context.WriteHtmlTextNl( "</tr>") ;
			}
		}
		GrdperiodoContainer.AddRow(GrdperiodoRow);
		sendsecurityrow_422( ) ;
		// Same wrap-on-last-page rule as the company index, applied to the period grid's records
		// per page.
		nGXsfl_42_idx = ((subGrdperiodo_Islastpage==1)&&((nGXsfl_42_idx+1) > subGrdperiodo_fnc_Recordsperpage( )) ? 1 : nGXsfl_42_idx+1);
		sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0") ;
		SubsflControlProps_422( ) ;
	}

	protected void sendsecurityrow_422( )
	{
		// Loads the site key into GXKey for the period row, the same as sendsecurityrow_528.
		GXKey = Crypto.GetSiteKey( );
	}

}
}
