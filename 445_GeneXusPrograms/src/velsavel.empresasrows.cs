/*
 * Renders the tail of one row of the companies grid: a labelled numeric total cell, then a nested
 * branches grid placed inside that row, then closes the row and moves to the next row index.
 * sendrow_851130 writes cells into GrdempresasRow and rebuilds GrdsucursalesContainer. It then
 * calls RFB313 to fill the inner rows and posts the inner row count in a hidden field named after
 * the outer row. Finally it closes the wrapped markup, adds the row to GrdempresasContainer, and
 * advances nGXsfl_85_idx and sGXsfl_85_idx. The SubsflControlProps methods rebuild per-row control
 * names from the shared index strings, so they must run after an index changes.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each cell opened with AddColumnProperties("cell") gets a matching CloseTag("cell") only in
      /// wrapped mode, where HTML is written directly. In unwrapped mode the row object itself
      /// holds the structure, so no close calls are made.
      /// </summary>
      protected void sendrow_851130( )
      {
         GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            GrdempresasContainer.CloseTag("cell");
         }
         GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // The label's visibility comes from lblTxbrepdiario_Visible, so it can be hidden per row
         // without removing the cell.
         GrdempresasRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxbrepdiario_Internalname, "Total Reporte Diario", "", "", lblTxbrepdiario_Jsonclick, "'',false,''", "", "TextBlock", (short)(0), "", lblTxbrepdiario_Visible, (short)(1), (short)(0)});
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            GrdempresasContainer.CloseTag("cell");
         }
         GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         ROClassString = "Detalhes";
         // The total is passed twice: as a raw value (18 digits, no decimals, comma separator) and
         // as a display string formatted with the picture ZZZZZZZZZZZZZZZZZ9. The display string
         // is left-trimmed only when the field is enabled and otherwise keeps its picture padding;
         // for 1234 the enabled text is "1234".
         GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavTotalrepdiario_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68TotalRepDiario), 18, 0, ",", "")), ((edtavTotalrepdiario_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV68TotalRepDiario), "ZZZZZZZZZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV68TotalRepDiario), "ZZZZZZZZZZZZZZZZZ9")), "", "'',false,''", "", "", "", "", edtavTotalrepdiario_Jsonclick, (short)(0), "Detalhes", "", ROClassString, "", "", edtavTotalrepdiario_Visible, edtavTotalrepdiario_Enabled, (short)(0), "number", "1", (short)(10), "chr", (short)(1), "row", (short)(18), (short)(0), (short)(0), (short)(85), (short)(1), (short)(-1), (short)(0), true, "NumeroMax", "right", false, ""});
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            GrdempresasContainer.CloseTag("cell");
         }
         // Ends the current row in wrapped mode so that a new row can be opened to hold the nested
         // subfile.
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            GrdempresasContainer.CloseTag("row");
         }
         GrdempresasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         GrdempresasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
         // Declares an embedded subfile whose container is named GrdsucursalesContainer; the inner
         // grid built below is attached to this cell.
         GrdempresasRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {"GrdsucursalesContainer"});
         // In ajax mode a new container is created for each outer row, because it is later handed
         // to GrdempresasRow.AddGrid and must not be shared. Otherwise the single container is
         // cleared and reused, since its content is serialized into hidden fields before the next
         // row is rendered.
         if ( isAjaxCallMode( ) )
         {
            GrdsucursalesContainer = new GXWebGrid( context);
         }
         else
         {
            GrdsucursalesContainer.Clear();
         }
         GrdsucursalesContainer.SetIsFreestyle(true);
         // The inner grid takes its wrapped mode from nGXWrapped, and every later branch in this
         // method tests that mode.
         GrdsucursalesContainer.SetWrapped((int)(nGXWrapped));
         if ( GrdsucursalesContainer.GetWrapped()==1 )
         {
            // Wrapped mode writes the opening div and a 100%-wide FreeStyleGrid table straight to
            // the response; the table is closed again after the inner rows are sent.
            context.WriteHtmlText( "<div id=\""+"GrdsucursalesContainerDivS\" data-gxgridid=\"123\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGrdsucursales_Internalname, subGrdsucursales_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
         }
         else
         {
            GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
         }
         if ( GrdsucursalesContainer.GetWrapped()==1 )
         {
            GrdsucursalesContainer.AddObjectProperty("GridName", "Grdsucursales");
         }
         else
         {
            // Unwrapped mode instead records grid-level settings and then one column descriptor
            // per inner control. The order of the AddColumnProperties calls fixes each column's
            // position in the descriptor list.
            GrdsucursalesContainer.AddObjectProperty("Header", subGrdsucursales_Header);
            GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdsucursalesContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdsucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Backcolorstyle), 1, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Borderwidth), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Width), 9, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("CmpContext", "");
            GrdsucursalesContainer.AddObjectProperty("InMasterPage", "false");
            // Columns added with no properties still occupy a position in the column list, which
            // keeps the bound columns after them at their places.
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", lblTxtempresa_Caption);
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Numeric values are converted with NToC using "." as separator, here width 4 and no
            // decimals, and then left-trimmed.
            GrdsucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10EmpCodDGISucursal), 4, 0, ".", "")));
            GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpcoddgisucursal_Enabled), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock3_Caption);
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", AV51EmpNomSucursal);
            GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEmpnomsucursal_Enabled), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock4_Caption);
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The branch total uses 18 digits and no decimals, matching the width used for the
            // daily total above.
            GrdsucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34Total), 18, 0, ".", "")));
            GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTotal_Enabled), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The boolean is serialized with BoolToStr, and this column carries Visible taken from
            // the checkbox instead of an Enabled flag.
            GrdsucursalesColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV76isNuvem));
            GrdsucursalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIsnuvem.Visible), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Both view columns carry Enabled and Visible, so either can be hidden or disabled
            // independently.
            GrdsucursalesColumn.AddObjectProperty("Value", AV36Visualizar);
            GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar_Enabled), 5, 0, ".", "")));
            GrdsucursalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar_Visible), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", AV37Visualizar2);
            GrdsucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar2_Enabled), 5, 0, ".", "")));
            GrdsucursalesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVisualizar2_Visible), 5, 0, ".", "")));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesColumn.AddObjectProperty("Value", lblTextblock5_Caption);
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            GrdsucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GrdsucursalesContainer.AddColumnProperties(GrdsucursalesColumn);
            // Selection, hover and collapse settings are serialized as plain numbers; colours use
            // up to 9 digits and the flags use 1.
            GrdsucursalesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Selectedindex), 4, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowselection), 1, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Selectioncolor), 9, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowhovering), 1, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Hoveringcolor), 9, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Allowcollapsing), 1, 0, ".", "")));
            GrdsucursalesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdsucursales_Collapsed), 1, 0, ".", "")));
         }
         // RFB313 renders the inner rows and advances nGXsfl_123_idx. The count is taken as that
         // index minus one: if the index stands at 4, nRC_GXsfl_123 becomes 3.
         RFB313( ) ;
         nRC_GXsfl_123 = (int)(nGXsfl_123_idx-1);
         send_integrity_footer_hashes( ) ;
         // The hidden field name gets the outer row suffix, so each companies row posts its own
         // inner row count, for example nRC_GXsfl_123_00030001.
         GXCCtl = "nRC_GXsfl_123_" + sGXsfl_85_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_123), 8, 0, ",", "")));
         if ( GrdsucursalesContainer.GetWrapped()==1 )
         {
            // Closes the table opened in the wrapped branch above.
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // A full-page request receives the whole inner grid as script source in a hidden
            // field. An ajax request instead attaches the grid object to the outer row.
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdsucursalesContainerData_"+sGXsfl_85_idx, GrdsucursalesContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GrdempresasRow.AddGrid("Grdsucursales", GrdsucursalesContainer);
            }
            // Grid values go through gx_hidden_field for ajax and SPA requests; a full-page
            // request gets a raw hidden input written directly.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdsucursalesContainerDataV_"+sGXsfl_85_idx, GrdsucursalesContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdsucursalesContainerDataV_"+sGXsfl_85_idx+"\" value='"+GrdsucursalesContainer.GridValuesHidden()+"'/>") ;
            }
         }
         // These closes run in nesting order (cell, row, table, cell, row) to unwind the wrapped
         // layout of the outer row, so reordering them would produce mismatched markup.
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            GrdempresasContainer.CloseTag("cell");
         }
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            GrdempresasContainer.CloseTag("row");
         }
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            GrdempresasContainer.CloseTag("table");
         }
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            GrdempresasContainer.CloseTag("cell");
         }
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            GrdempresasContainer.CloseTag("row");
         }
         /* hashstart */
         send_integrity_lvl_hashesB311( ) ;
         /* hashend */
         if ( GrdempresasContainer.GetWrapped()==1 )
         {
            // An integer modulo 1 is always 0, so in wrapped mode a closing tr is written after
            // every outer row.
            if ( ((int)(nGXsfl_85_idx % 1)) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after all of its cells and the nested grid are complete.
         GrdempresasContainer.AddRow(GrdempresasRow);
         // GXKey is refreshed from the site key after each row.
         sendsecurityrow_8511();
         // The next index wraps to 1 only on the last page when it would pass the page size. For
         // example, with 10 records per page, index 10 on the last page becomes 1; otherwise it
         // becomes 11.
         nGXsfl_85_idx = ((subGrdempresas_Islastpage==1)&&(nGXsfl_85_idx+1>subGrdempresas_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
         // The suffix is the outer index zero-padded to 4 digits followed by the parent grid's
         // suffix: index 3 with sGXsfl_75_idx "0001" gives "00030001".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0") + sGXsfl_75_idx;
         // Control names are rebuilt from the new suffix before the next row is rendered; without
         // this, the next row would reuse the previous row's names.
         SubsflControlProps_8511( ) ;
      }

      /// <summary>
      /// Only loads the site key into GXKey.
      /// </summary>
      protected void sendsecurityrow_8511( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Builds names from the current sGXsfl_75_idx suffix: "0002" gives vPERIODO_0002 and
      /// GRDEMPRESAS_0002.
      /// </summary>
      protected void SubsflControlProps_752( )
      {
         edtavPeriodo_Internalname = "vPERIODO_"+sGXsfl_75_idx;
         subGrdempresas_Internalname = "GRDEMPRESAS_"+sGXsfl_75_idx;
      }

      /// <summary>
      /// Uses the same prefixes as SubsflControlProps_752 but takes the suffix from
      /// sGXsfl_75_fel_idx, so a control gets the same name pattern whichever index drives it.
      /// </summary>
      protected void SubsflControlProps_fel_752( )
      {
         edtavPeriodo_Internalname = "vPERIODO_"+sGXsfl_75_fel_idx;
         subGrdempresas_Internalname = "GRDEMPRESAS_"+sGXsfl_75_fel_idx;
      }
   }
}
