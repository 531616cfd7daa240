/*
 * Renders one row of the Grdsucursales grid. Each row holds a "Emitidos" label and a nested
 * Grdcomprovantes grid, and the sGXsfl_* row indexes and the control internal names are shared
 * state across these methods. sendrow_1231330 opens the row's layout cells and writes the nested
 * grid's header, either as HTML in wrapped mode or as container properties. It then calls RFB314
 * for the nested rows, records their count, closes the layout, adds the row and advances the row
 * index. The SubsflControlProps methods rebuild the per-row control names from an index suffix, so
 * they must run before the row they name is rendered.
 */
using System;
using System.Runtime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Schema;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.XMLSerializable;
using GeneXus.Application;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class velsavel : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The AddColumnProperties calls open a nesting of cell, table, row, cell, label and then a
      /// cell holding the subfile. The CloseTag calls near the end close these in reverse order, so
      /// adding or removing an opening call here needs a matching change there.
      /// </summary>
      protected void sendrow_1231330( )
      {
         GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Appending sGXsfl_123_idx to the table's internal name gives every row's table a
         // distinct id, because the same control is emitted once per row.
         GrdsucursalesRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTblqtd_Internalname)+"_"+sGXsfl_123_idx,(int)tblTblqtd_Visible,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
         GrdsucursalesRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GrdsucursalesRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTextblock5_Internalname,(String)"Emitidos",(String)"",(String)"",(String)lblTextblock5_Jsonclick,"'',false,''",(String)"",(String)"TextBlock",(short)0,(String)"",(short)1,(short)1,(short)0});
         // In wrapped mode the label's cell is closed here, before the next cell that holds the
         // nested grid is opened.
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("cell");
         }
         GrdsucursalesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The subfile column marks where the nested GrdcomprovantesContainer is placed inside
         // this row.
         GrdsucursalesRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"GrdcomprovantesContainer"});
         /* Subfile titles */
         if ( isAjaxCallMode( ) )
         {
            // In Ajax mode each row gets a fresh container instance, because the instance is later
            // attached to the row through AddGrid. Reusing one object would let a later row
            // overwrite an earlier row's grid. Outside Ajax mode the single container is cleared
            // and reused.
            GrdcomprovantesContainer = new GXWebGrid( context);
         }
         else
         {
            GrdcomprovantesContainer.Clear();
         }
         GrdcomprovantesContainer.SetWrapped(nGXWrapped);
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            // Wrapped mode writes the nested grid's HTML straight to the response, starting a div
            // and a table fixed at 300px wide.
            context.WriteHtmlText( "<div id=\""+"GrdcomprovantesContainerDivS"+"\" data-gxgridid=\"154\">") ;
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(300), 10, 0) + "px;";
            GxWebStd.gx_table_start( context, subGrdcomprovantes_Internalname, subGrdcomprovantes_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header CSS class from Backcolorstyle: 0 gives Class+"Title", 1 gives
            // Class+"UniformTitle" and copies Allbackcolor into the title back color, and any
            // other value gives Class+"Title". For example, Class "Grid" with style 1 yields
            // "GridUniformTitle". If Class is empty, Linesclass keeps whatever value it already
            // had.
            if ( subGrdcomprovantes_Backcolorstyle == 0 )
            {
               subGrdcomprovantes_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrdcomprovantes_Class) > 0 )
               {
                  subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Title";
               }
            }
            else
            {
               subGrdcomprovantes_Titlebackstyle = 1;
               if ( subGrdcomprovantes_Backcolorstyle == 1 )
               {
                  subGrdcomprovantes_Titlebackcolor = subGrdcomprovantes_Allbackcolor;
                  if ( StringUtil.Len( subGrdcomprovantes_Class) > 0 )
                  {
                     subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrdcomprovantes_Class) > 0 )
                  {
                     subGrdcomprovantes_Linesclass = subGrdcomprovantes_Class+"Title";
                  }
               }
            }
         // Writes two right-aligned header cells, "Tipo" at 476px and "Cantidad" at 80px, both
         // using the class chosen above.
         context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px class=\""+subGrdcomprovantes_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
         context.SendWebValue( "Tipo") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\""+"right"+"\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\""+subGrdcomprovantes_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
         context.SendWebValue( "Cantidad") ;
         context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
         }
         else
         {
            // Without wrapping, no HTML is written here. The grid and its columns are described as
            // properties that are later serialized through ToJavascriptSource or attached with
            // AddGrid.
            GrdcomprovantesContainer.AddObjectProperty("GridName", "Grdcomprovantes");
            GrdcomprovantesContainer.AddObjectProperty("Header", subGrdcomprovantes_Header);
            GrdcomprovantesContainer.AddObjectProperty("Class", "Grid tab_master");
            GrdcomprovantesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Backcolorstyle), 1, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Width), 9, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("CmpContext", "");
            GrdcomprovantesContainer.AddObjectProperty("InMasterPage", "false");
            GrdcomprovantesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // NToC formats the number to a fixed width (3 digits, 0 decimals) and LTrim strips the
            // left padding, so a value of 7 becomes "7".
            GrdcomprovantesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CFETipo), 3, 0, ".", "")));
            GrdcomprovantesColumn.AddObjectProperty("Fontbold", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.FontBold), 1, 0, ".", "")));
            GrdcomprovantesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfetipo.Enabled), 5, 0, ".", "")));
            GrdcomprovantesContainer.AddColumnProperties(GrdcomprovantesColumn);
            GrdcomprovantesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The quantity gets a 10-digit width, so larger counts than the type code fit without
            // truncation.
            GrdcomprovantesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5Cantidad), 10, 0, ".", "")));
            GrdcomprovantesColumn.AddObjectProperty("Fontbold", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCantidad_Fontbold), 1, 0, ".", "")));
            GrdcomprovantesContainer.AddColumnProperties(GrdcomprovantesColumn);
            GrdcomprovantesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Selectedindex), 4, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Allowselection), 1, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Selectioncolor), 9, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Allowhovering), 1, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Hoveringcolor), 9, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Allowcollapsing), 1, 0, ".", "")));
            GrdcomprovantesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcomprovantes_Collapsed), 1, 0, ".", "")));
         }
         // RFB314 loads and sends the nested rows. The code then takes the nested index minus one
         // as the row count, so an index of 4 after the loop records 3.
         RFB314( ) ;
         nRC_GXsfl_154 = nGXsfl_154_idx-1;
         send_integrity_footer_hashes( ) ;
         // The hidden count field's name ends with the outer row suffix, so each outer row posts
         // its own nested row count instead of overwriting a single shared field.
         GXCCtl = "nRC_GXsfl_154_" + sGXsfl_123_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_154), 8, 0, ",", "")));
         // In wrapped mode only the table needs closing. Otherwise the grid's data leaves through
         // hidden fields: full JavaScript source on a normal request, the container attached to
         // the row on an Ajax call, and the grid values in both cases.
         if ( GrdcomprovantesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdcomprovantesContainerData_" + sGXsfl_123_idx, GrdcomprovantesContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               GrdsucursalesRow.AddGrid("Grdcomprovantes", GrdcomprovantesContainer);
            }
            if ( ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
            {
               // Ajax and SPA requests send the values through gx_hidden_field. A plain request
               // writes a raw input tag instead, with the value inside single quotes.
               GxWebStd.gx_hidden_field( context, "GrdcomprovantesContainerDataV_" + sGXsfl_123_idx, GrdcomprovantesContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\""+" name=\""+"GrdcomprovantesContainerDataV_"+sGXsfl_123_idx+"\" value='"+GrdcomprovantesContainer.GridValuesHidden()+"'/>") ;
            }
         }
         // This and the following CloseTag calls close, in reverse, the cell, row and table opened
         // at the top of the method, then two more enclosing cell, row and table levels.
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("cell");
         }
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("row");
         }
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("table");
         }
         /* End of table */
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("cell");
         }
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("row");
         }
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("table");
         }
         /* End of table */
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("cell");
         }
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            GrdsucursalesContainer.CloseTag("row");
         }
         // The integrity hashes for this row level are emitted after all the row's cells are
         // closed and before the row is added to the container.
         send_integrity_lvl_hashesB313( ) ;
         if ( GrdsucursalesContainer.GetWrapped() == 1 )
         {
            // Since any integer modulo 1 is 0, wrapped mode closes the HTML row after every
            // record, giving one record per line.
            if ( ( nGXsfl_123_idx % (1) == 0 ) )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after its nested grid and closing tags are complete, so it
         // carries the finished content.
         GrdsucursalesContainer.AddRow(GrdsucursalesRow);
         sendsecurityrow_12313( ) ;
         // Advances the row index. On the last page, when the next index would exceed the records
         // per page, it wraps back to 1; otherwise it adds 1. For example, with 10 records per
         // page, index 10 on the last page becomes 1.
         nGXsfl_123_idx = ((subGrdsucursales_Islastpage==1)&&(nGXsfl_123_idx+1>subGrdsucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_123_idx+1);
         // The row suffix is the index, padded to four digits with zeros, followed by the outer
         // grid's suffix sGXsfl_85_idx. For example, index 7 and an outer suffix "0002" give
         // "00070002", which keeps control ids unique across both grid levels.
         sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
         // Refreshes the internal control names from the new suffix, so the next row renders with
         // its own ids.
         SubsflControlProps_12313( ) ;
         /* End function sendrow_12313 */
      }

      /// <summary>
      /// Only loads the site key into GXKey; no per-row value is computed here.
      /// </summary>
      protected void sendsecurityrow_12313( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

      /// <summary>
      /// Suffixes each control name of the outer grid's row with sGXsfl_85_idx, which also renames
      /// the nested Grdsucursales grid for that row. This method must run before the row's controls
      /// are written.
      /// </summary>
      protected void SubsflControlProps_8511( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_85_idx;
         edtavEmprucgrid_Internalname = "vEMPRUCGRID_"+sGXsfl_85_idx;
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_85_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_85_idx;
         lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_85_idx;
         edtavTotalrecemi_Internalname = "vTOTALRECEMI_"+sGXsfl_85_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_85_idx;
         edtavTotalrecebidos_Internalname = "vTOTALRECEBIDOS_"+sGXsfl_85_idx;
         lblTxbrepdiario_Internalname = "TXBREPDIARIO_"+sGXsfl_85_idx;
         edtavTotalrepdiario_Internalname = "vTOTALREPDIARIO_"+sGXsfl_85_idx;
         subGrdsucursales_Internalname = "GRDSUCURSALES_"+sGXsfl_85_idx;
      }

      /// <summary>
      /// Writes the same fields as SubsflControlProps_8511 but uses sGXsfl_85_fel_idx, so whichever
      /// of the two ran last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_8511( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_85_fel_idx;
         edtavEmprucgrid_Internalname = "vEMPRUCGRID_"+sGXsfl_85_fel_idx;
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_85_fel_idx;
         edtavEmprazsocial_Internalname = "vEMPRAZSOCIAL_"+sGXsfl_85_fel_idx;
         lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_85_fel_idx;
         edtavTotalrecemi_Internalname = "vTOTALRECEMI_"+sGXsfl_85_fel_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_85_fel_idx;
         edtavTotalrecebidos_Internalname = "vTOTALRECEBIDOS_"+sGXsfl_85_fel_idx;
         lblTxbrepdiario_Internalname = "TXBREPDIARIO_"+sGXsfl_85_fel_idx;
         edtavTotalrepdiario_Internalname = "vTOTALREPDIARIO_"+sGXsfl_85_fel_idx;
         subGrdsucursales_Internalname = "GRDSUCURSALES_"+sGXsfl_85_fel_idx;
      }
   }
}
