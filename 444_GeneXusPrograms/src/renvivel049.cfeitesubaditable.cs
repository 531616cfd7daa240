/*
 * Writes one section of the page: a title row with an edit checkbox and a clickable label, then
 * one cell holding two grids and a message label. The first grid shows a sequence, a type code, a
 * numeric value and an extra HTML column; the second shows the sequence with type and value as
 * HTML strings. The method runs more than once, and the shared field wbEnd picks which step it
 * takes. When wbgen is true it opens the outer table and the first grid. A wbEnd of 164 closes the
 * first grid and opens the second; a wbEnd of 169 closes the second grid and the outer table.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The wbgen flag only controls the table opening; the two wbEnd blocks below run on every
      /// call, whatever wbgen is.
      /// </summary>
      protected void wb_table6_154_7M2( bool wbgen )
      {
         // This runs only on the call that starts the section, before any grid rows are written.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The tags below are written by hand after the table start, so the closing tbody and
            // table tags at the end must stay in step with them.
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The section title lives in its own div styled with the chamada_pag class, in the
            // left cell of the first row.
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock31_Internalname, "Sub-recargos", "", "", lblTextblock31_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            // The focus handler passes control number 160 and the current row index of the grid
            // numbered 122, so focus events from this checkbox carry that row position.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 160,'"+""+"',false,'"+sGXsfl_122_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox shows AV89IteSubAdicEditando through BoolToStr. Its onclick tells the
            // client to toggle between 'true' and 'false' and then raise a change event, so the
            // new value reaches the server the way other field edits do.
            GxWebStd.gx_checkbox_ctrl( context, chkavItesubadiceditando_Internalname, StringUtil.BoolToStr( AV89IteSubAdicEditando), "", "", chkavItesubadiceditando.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(160, this, 'true', 'false');gx.evt.onchange(this, event);\" ");
            // The caption comes from a field, so other code can change the label text. The click
            // string names the event E'HABILITACAMPOSITESUBADIC', which runs when the label is
            // clicked.
            GxWebStd.gx_label_ctrl( context, lblTxthtmleditaritesubadic_Internalname, lblTxthtmleditaritesubadic_Caption, "", "", lblTxthtmleditaritesubadic_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'HABILITACAMPOSITESUBADIC\\'."+"'", "", "bcontexto", 5, "", 1, 1, 1, "HLP_RENVIVEL049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Both grids and the empty-list message share this one cell, which spans both columns
            // of the header row.
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            // The wrapped flag is copied onto the container first, because GetWrapped on the next
            // line decides how the grid is sent. Value 1 means literal HTML table markup; any
            // other value means a property set the client builds the grid from.
            GridcfeitesubadiContainer.SetWrapped(nGXWrapped);
            if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid value 164 is the same number that wbEnd is checked against
               // later to close this grid.
               context.WriteHtmlText( "<div id=\"GridcfeitesubadiContainerDivS\" data-gxgridid=\"164\">");
               sStyleString = "";
               // A grid whose Visible is 0 is still written, only with display:none, so its markup
               // and ids are there if it is shown later.
               if ( subGridcfeitesubadi_Visible == 0 )
               {
                  sStyleString += "display:none;";
               }
               /* Table start */
               GxWebStd.gx_table_start( context, subGridcfeitesubadi_Internalname, subGridcfeitesubadi_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // This picks the title CSS class from Backcolorstyle. Style 0 adds the suffix
               // "Title", style 1 adds "UniformTitle" and copies the all-rows back color to the
               // title, and any other style adds "Title" with title back style 1. For example,
               // class "Grid" with style 1 gives "GridUniformTitle".
               if ( subGridcfeitesubadi_Backcolorstyle == 0 )
               {
                  subGridcfeitesubadi_Titlebackstyle = 0;
                  // When the grid class is empty, Linesclass is not assigned here and keeps
                  // whatever value it already had.
                  if ( StringUtil.Len( subGridcfeitesubadi_Class) > 0 )
                  {
                     subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeitesubadi_Titlebackstyle = 1;
                  if ( subGridcfeitesubadi_Backcolorstyle == 1 )
                  {
                     subGridcfeitesubadi_Titlebackcolor = subGridcfeitesubadi_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeitesubadi_Class) > 0 )
                     {
                        subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeitesubadi_Class) > 0 )
                     {
                        subGridcfeitesubadi_Linesclass = subGridcfeitesubadi_Class+"Title";
                     }
                  }
               }
               // Str(17, 4, 0) gives the number padded to four characters, "  17", and LTrim cuts
               // that to "17", so the header cell is 17px wide. It has no title text and lines up
               // with the first column, which the unwrapped branch fills with
               // AV83IteSubAdicDelHTML.
               context.WriteHtmlText( "<th align=\"left\"  width="+StringUtil.LTrim( StringUtil.Str( 17, 4, 0))+"px"+" class=\""+subGridcfeitesubadi_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The sequence column is written but hidden with display:none. The unwrapped branch
               // still sends its value, so each row keeps its sequence number without showing it.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcfeitesubadi_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEIte Sub Adi Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The widths 114 and 164 go through the same Str and LTrim steps as the first
               // column, giving 114px and 164px.
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( 114, 4, 0))+"px"+" class=\""+subGridcfeitesubadi_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Tipo de sub-recargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" class=\""+subGridcfeitesubadi_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Valor del sub-recargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // In wrapped mode only the grid name goes on the container, because the titles
               // above are already literal HTML.
               GridcfeitesubadiContainer.AddObjectProperty("GridName", "Gridcfeitesubadi");
            }
            else
            {
               // In unwrapped mode no HTML is written here. Header, class, spacing, colors,
               // visibility and the column list all become container properties, which are sent to
               // the client when the grid is closed.
               GridcfeitesubadiContainer.AddObjectProperty("GridName", "Gridcfeitesubadi");
               GridcfeitesubadiContainer.AddObjectProperty("Header", subGridcfeitesubadi_Header);
               GridcfeitesubadiContainer.AddObjectProperty("Class", "Grid tab_master");
               // NToC formats a number as text with the given length and decimals and "." as the
               // decimal point. LTrim removes the left padding, so 0 goes out as "0".
               GridcfeitesubadiContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Backcolorstyle), 1, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Borderwidth), 4, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Visible), 5, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("CmpContext", "");
               GridcfeitesubadiContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new GXWebColumn made for the current Ajax mode. It is filled
               // with Value and Enabled and then added, and the order of the AddColumnProperties
               // calls sets the column order.
               GridcfeitesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitesubadiColumn.AddObjectProperty("Value", AV83IteSubAdicDelHTML);
               GridcfeitesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavItesubadicdelhtml_Enabled), 5, 0, ".", "")));
               GridcfeitesubadiContainer.AddColumnProperties(GridcfeitesubadiColumn);
               GridcfeitesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence is formatted with two digits and no decimals, so a value of 7 is
               // sent as "7".
               GridcfeitesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CFEIteSubAdiSeq), 2, 0, ".", "")));
               GridcfeitesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadiseq_Enabled), 5, 0, ".", "")));
               GridcfeitesubadiContainer.AddColumnProperties(GridcfeitesubadiColumn);
               GridcfeitesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The type is sent as a one-digit code. Its Enabled flag comes from the combo box
               // control, not from an edit field like the other columns.
               GridcfeitesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32CFEIteSubAdiTipo), 1, 0, ".", "")));
               GridcfeitesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfeitesubaditipo.Enabled), 5, 0, ".", "")));
               GridcfeitesubadiContainer.AddColumnProperties(GridcfeitesubadiColumn);
               GridcfeitesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The value is the only column formatted from a decimal directly, with 22 positions
               // and 2 decimals.
               GridcfeitesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV33CFEIteSubAdiValor, 22, 2, ".", "")));
               GridcfeitesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadivalor_Enabled), 5, 0, ".", "")));
               GridcfeitesubadiContainer.AddColumnProperties(GridcfeitesubadiColumn);
               // The selection, hover and collapse settings are sent as numbers. The color values
               // get 9 digits so that large color numbers fit.
               GridcfeitesubadiContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Selectedindex), 4, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Allowselection), 1, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Selectioncolor), 9, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Allowhovering), 1, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Hoveringcolor), 9, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Allowcollapsing), 1, 0, ".", "")));
               GridcfeitesubadiContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadi_Collapsed), 1, 0, ".", "")));
            }
         }
         // This runs when wbEnd holds 164, which marks the first grid's rows as done. It closes
         // that grid and opens the second one, so the second grid cannot start until the first has
         // finished.
         if ( wbEnd == 164 )
         {
            // wbEnd is reset at once so that a later call does not close this grid a second time.
            wbEnd = 0;
            // The row count is the row index minus one. If the index stands at 4, three rows are
            // recorded. The cast to short limits the count to the short range.
            nRC_GXsfl_164 = (short)(nGXsfl_164_idx-1);
            // The same wrapped test as at the start decides the closing, so the closing tags match
            // the table and div opened earlier.
            if ( GridcfeitesubadiContainer.GetWrapped() == 1 )
            {
               /* End of table */
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In unwrapped mode only an empty placeholder div goes into the page. The client
               // fills it from the container data written next, and it is hidden when Visible is
               // 0.
               if ( subGridcfeitesubadi_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\""+"GridcfeitesubadiContainerDiv"+"\" "+sStyleString+"></div>");
               // The container is attached to the Ajax response under "_Gridcfeitesubadi" before
               // the hidden fields are written.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeitesubadi", GridcfeitesubadiContainer);
               // A full page load gets the whole grid definition as JavaScript source. Ajax and
               // SPA requests skip it and send only the grid values below.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitesubadiContainerData", GridcfeitesubadiContainer.ToJavascriptSource());
               }
               // Ajax and SPA requests write the values through gx_hidden_field. A full page
               // writes a raw input tag whose value sits in single quotes, so the content of
               // GridValuesHidden goes straight into that attribute.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitesubadiContainerDataV", GridcfeitesubadiContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridcfeitesubadiContainerDataV"+" value='"+GridcfeitesubadiContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The second grid uses the same wrapped setting as the first, so both grids always
            // render in the same mode.
            GridcfeitesubadihtmlContainer.SetWrapped(nGXWrapped);
            if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
            {
               // The id 169 here is the number wbEnd is checked against to close this grid.
               context.WriteHtmlText( "<div id=\"GridcfeitesubadihtmlContainerDivS\" data-gxgridid=\"169\">");
               sStyleString = "";
               if ( subGridcfeitesubadihtml_Visible == 0 )
               {
                  sStyleString += "display:none;";
               }
               /* Table start */
               GxWebStd.gx_table_start( context, subGridcfeitesubadihtml_Internalname, subGridcfeitesubadihtml_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class is chosen by the same rules as for the first grid, using this
               // grid's own class, color and style fields.
               if ( subGridcfeitesubadihtml_Backcolorstyle == 0 )
               {
                  subGridcfeitesubadihtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcfeitesubadihtml_Class) > 0 )
                  {
                     subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeitesubadihtml_Titlebackstyle = 1;
                  if ( subGridcfeitesubadihtml_Backcolorstyle == 1 )
                  {
                     subGridcfeitesubadihtml_Titlebackcolor = subGridcfeitesubadihtml_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeitesubadihtml_Class) > 0 )
                     {
                        subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeitesubadihtml_Class) > 0 )
                     {
                        subGridcfeitesubadihtml_Linesclass = subGridcfeitesubadihtml_Class+"Title";
                     }
                  }
               }
               // This grid has no leading unnamed column. Its first column is the hidden sequence,
               // and the other two headers are left-aligned and not fixed in width.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridcfeitesubadihtml_Linesclass+"\""+"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEIte Sub Adi Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcfeitesubadihtml_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Tipo de sub-recargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridcfeitesubadihtml_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
               context.SendWebValue( "Valor del sub-recargo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridcfeitesubadihtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubadihtml");
            }
            else
            {
               // The unwrapped branch lists three columns in the same order as the wrapped
               // headers: sequence, type HTML and value HTML.
               GridcfeitesubadihtmlContainer.AddObjectProperty("GridName", "Gridcfeitesubadihtml");
               GridcfeitesubadihtmlContainer.AddObjectProperty("Header", subGridcfeitesubadihtml_Header);
               GridcfeitesubadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridcfeitesubadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Backcolorstyle), 1, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Borderwidth), 4, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Visible), 5, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("CmpContext", "");
               GridcfeitesubadihtmlContainer.AddObjectProperty("InMasterPage", "false");
               GridcfeitesubadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitesubadihtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CFEIteSubAdiSeq), 2, 0, ".", "")));
               GridcfeitesubadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadiseq_Enabled), 5, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddColumnProperties(GridcfeitesubadihtmlColumn);
               GridcfeitesubadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Type and value are sent as the HTML strings AV71CFEIteSubAdiTipoHTML and
               // AV72CFEIteSubAdiValorHTML as they are, with no number formatting.
               GridcfeitesubadihtmlColumn.AddObjectProperty("Value", AV71CFEIteSubAdiTipoHTML);
               GridcfeitesubadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubaditipohtml_Enabled), 5, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddColumnProperties(GridcfeitesubadihtmlColumn);
               GridcfeitesubadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitesubadihtmlColumn.AddObjectProperty("Value", AV72CFEIteSubAdiValorHTML);
               GridcfeitesubadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadivalorhtml_Enabled), 5, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddColumnProperties(GridcfeitesubadihtmlColumn);
               GridcfeitesubadihtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Selectedindex), 4, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Allowselection), 1, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Selectioncolor), 9, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Allowhovering), 1, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Hoveringcolor), 9, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Allowcollapsing), 1, 0, ".", "")));
               GridcfeitesubadihtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitesubadihtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This closing runs only when wbEnd holds 169. That is also the only path that writes the
         // message label, closes the outer table and calls the end method with true.
         if ( wbEnd == 169 )
         {
            wbEnd = 0;
            // The row count is worked out the same way as for the first grid: the index minus one,
            // cast to short.
            nRC_GXsfl_169 = (short)(nGXsfl_169_idx-1);
            if ( GridcfeitesubadihtmlContainer.GetWrapped() == 1 )
            {
               /* End of table */
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridcfeitesubadihtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               // The placeholder div and hidden fields follow the same rules as the first grid,
               // but under this grid's own names.
               context.WriteHtmlText( "<div id=\""+"GridcfeitesubadihtmlContainerDiv"+"\" "+sStyleString+"></div>");
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeitesubadihtml", GridcfeitesubadihtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitesubadihtmlContainerData", GridcfeitesubadihtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitesubadihtmlContainerDataV", GridcfeitesubadihtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridcfeitesubadihtmlContainerDataV"+" value='"+GridcfeitesubadihtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The message "Ningún sub-recargo informado para el ítem" is always written after the
            // grids. Whether it shows depends on lblTxtmsgitesubadic_Visible.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgitesubadic_Internalname, "Ningún sub-recargo informado para el ítem", "", "", lblTxtmsgitesubadic_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtmsgitesubadic_Visible, 1, 0, "HLP_RENVIVEL049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            // These tags close the tbody and table opened at the start, so the section's markup is
            // complete only after the second grid has closed.
            context.WriteHtmlText( "</table>") ;
            /* End of table */
            wb_table6_154_7M2e( true) ;
         }
         else
         {
            // Every call where wbEnd is not 169 ends here, including the first call that only
            // opens the table and calls that close only the first grid.
            wb_table6_154_7M2e( false) ;
         }
      }
   }
}
