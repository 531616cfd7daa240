/*
 * Writes the HTML for one section of the renvivel049 web page: a table holding a "Codificación"
 * heading, an edit checkbox with a clickable label, two grids of item codes and a message label.
 * All of it comes from one partial-class method, wb_table4_112_7M2, which reads and writes fields
 * shared with the rest of the class, such as wbEnd, the two grid containers, the row indexes and
 * sStyleString. The method works in stages chosen by its wbgen argument and by wbEnd. The opening
 * stage starts the table and the first grid, the stage for wbEnd 122 closes that grid and opens
 * the second, and the stage for wbEnd 127 closes the second grid and the table. Each grid is
 * written either as a plain HTML table with headers when wrapped, or as a list of properties on
 * its container that the client script renders. The result is passed on through
 * wb_table4_112_7M2e, which receives true only from the last stage.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renvivel049 : GXDataArea
   {
      /// <summary>
      /// The three blocks are separate ifs, so one call runs every block that matches. Trace: wbgen
      /// true with wbEnd 0 writes the table start and the first grid's header, then calls
      /// wb_table4_112_7M2e(false). wbgen false with wbEnd 122 closes the first grid, opens the
      /// second and resets wbEnd to 0, so it also ends with false. wbEnd 127 closes the second grid
      /// and the outer table and ends with true. No grid rows are written here; the closing stages
      /// only read the row index fields to record counts.
      /// </summary>
      protected void wb_table4_112_7M2( bool wbgen )
      {
         // Only the opening stage depends on wbgen; the two closing stages are chosen by wbEnd
         // alone.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // sStyleString is a field shared with other controls, so it is cleared just above; the
            // table then starts with no inline style left over from earlier output.
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            // The first row has two cells. The left cell holds the heading label inside a div with
            // class chamada_pag, and the right cell holds the edit checkbox and its label.
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock37_Internalname, "Codificación", "", "", lblTextblock37_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // The right alignment is given in three vendor-prefixed forms, so that browser engines
            // reading any one of them align the cell contents to the right.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            // The focus handler passes the control number 118 and the current row index of grid
            // 122, sGXsfl_122_idx, to the client event layer.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 118,'',false,'"+sGXsfl_122_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox shows AV87IteCodEditando. Its click handler toggles between the strings
            // 'true' and 'false' and then raises a change event. Its visibility follows
            // chkavItecodeditando.Visible.
            GxWebStd.gx_checkbox_ctrl( context, chkavItecodeditando_Internalname, StringUtil.BoolToStr( AV87IteCodEditando), "", "", chkavItecodeditando.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(118, this, 'true', 'false');gx.evt.onchange(this, event);\" ");
            // The label text comes from lblTxthtmleditaritecod_Caption. Clicking it raises the
            // client event named HABILITACAMPOSITECOD, unlike the heading label, whose event
            // string is empty.
            GxWebStd.gx_label_ctrl( context, lblTxthtmleditaritecod_Internalname, lblTxthtmleditaritecod_Caption, "", "", lblTxthtmleditaritecod_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'HABILITACAMPOSITECOD\\'."+"'", "", "bcontexto", 5, "", 1, 1, 1, "HLP_RENVIVEL049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // The second row spans both columns and holds both grids and the empty-list message.
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            /*  Grid Control  */
            GridcfeitecodContainer.SetWrapped(nGXWrapped);
            // SetWrapped, called just above, copies the page flag nGXWrapped into the container. A
            // value of 1 selects server-written HTML; any other value selects the property-list
            // form read by the client script.
            if ( GridcfeitecodContainer.GetWrapped() == 1 )
            {
               // The attribute data-gxgridid 122 uses the same grid number that is later compared
               // with wbEnd to close this grid.
               context.WriteHtmlText( "<div id=\""+"GridcfeitecodContainer"+"DivS\" data-gxgridid=\"122\">") ;
               sStyleString = "";
               // A grid whose Visible is 0 is still written, with display:none added to its style.
               if ( subGridcfeitecod_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               GxWebStd.gx_table_start( context, subGridcfeitecod_Internalname, subGridcfeitecod_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class is chosen from Backcolorstyle. A value of 0 gives title back
               // style 0 and the suffix Title. A value of 1 gives back style 1, copies the
               // all-rows background color to the title and uses the suffix UniformTitle. Any
               // other value gives back style 1 with the suffix Title. For example, class "Grid"
               // with style 1 yields the header class GridUniformTitle. When the class is empty,
               // Linesclass keeps whatever value it already held.
               if ( subGridcfeitecod_Backcolorstyle == 0 )
               {
                  subGridcfeitecod_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcfeitecod_Class) > 0 )
                  {
                     subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeitecod_Titlebackstyle = 1;
                  if ( subGridcfeitecod_Backcolorstyle == 1 )
                  {
                     subGridcfeitecod_Titlebackcolor = subGridcfeitecod_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeitecod_Class) > 0 )
                     {
                        subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeitecod_Class) > 0 )
                     {
                        subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Title";
                     }
                  }
               }
               // Widths are formatted with Str(value, 4, 0), which pads to four characters, and
               // LTrim removes the padding, so 17 becomes "17" and the attribute reads width=17px.
               // This first, untitled header matches the first column added in the unwrapped
               // branch, AV81IteCodDelHTML.
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(17), 4, 0))+"px"+" class=\""+subGridcfeitecod_Linesclass+"\""+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The sequence header is always hidden with display:none. It is still written,
               // which keeps four header cells in the same order as the four columns.
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeitecod_Linesclass+"\""+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "CFEIte Cod Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(116), 4, 0))+"px"+" class=\""+subGridcfeitecod_Linesclass+"\""+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Tipo de codificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( (decimal)(255), 4, 0))+"px"+" class=\""+subGridcfeitecod_Linesclass+"\""+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // In wrapped mode only the grid name is set on the container, because the layout is
               // already in the HTML just written.
               GridcfeitecodContainer.AddObjectProperty("GridName", "Gridcfeitecod");
            }
            else
            {
               // In unwrapped mode every display setting is passed to the client as a value
               // string. Numbers go through NToC(value, length, 0, ".", "") and LTrim, which
               // produces plain integers without padding; for example, a Visible of 1 becomes "1".
               GridcfeitecodContainer.AddObjectProperty("GridName", "Gridcfeitecod");
               GridcfeitecodContainer.AddObjectProperty("Header", subGridcfeitecod_Header);
               GridcfeitecodContainer.AddObjectProperty("Class", "Grid tab_master");
               GridcfeitecodContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Backcolorstyle), 1, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Borderwidth), 4, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Visible), 5, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("CmpContext", "");
               GridcfeitecodContainer.AddObjectProperty("InMasterPage", "false");
               // Columns are added in header order: AV81IteCodDelHTML, AV27CFEIteCodSeq,
               // AV25CFEIteCodTpoCodigo and AV26CFEIteCodCodigo. Each GetNew call is told whether
               // the request is an Ajax call, and each column carries its current value and an
               // Enabled flag.
               GridcfeitecodColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodColumn.AddObjectProperty("Value", AV81IteCodDelHTML);
               GridcfeitecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavItecoddelhtml_Enabled), 5, 0, ".", "")));
               GridcfeitecodContainer.AddColumnProperties(GridcfeitecodColumn);
               GridcfeitecodColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence value is formatted with a length of 2 and no decimals.
               GridcfeitecodColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteCodSeq), 2, 0, ".", "")));
               GridcfeitecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodseq_Enabled), 5, 0, ".", "")));
               GridcfeitecodContainer.AddColumnProperties(GridcfeitecodColumn);
               GridcfeitecodColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodColumn.AddObjectProperty("Value", AV25CFEIteCodTpoCodigo);
               GridcfeitecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodtpocodigo_Enabled), 5, 0, ".", "")));
               GridcfeitecodContainer.AddColumnProperties(GridcfeitecodColumn);
               GridcfeitecodColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodColumn.AddObjectProperty("Value", AV26CFEIteCodCodigo);
               GridcfeitecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodcodigo_Enabled), 5, 0, ".", "")));
               GridcfeitecodContainer.AddColumnProperties(GridcfeitecodColumn);
               // The selection, hover and collapse settings follow the columns. The two color
               // values are formatted with a length of 9.
               GridcfeitecodContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Selectedindex), 4, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Allowselection), 1, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Selectioncolor), 9, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Allowhovering), 1, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Hoveringcolor), 9, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Allowcollapsing), 1, 0, ".", "")));
               GridcfeitecodContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecod_Collapsed), 1, 0, ".", "")));
            }
         }
         // This is the closing stage for the first grid. wbEnd is reset right away, so the check
         // for 127 below fails in the same call and wb_table4_112_7M2e receives false.
         if ( wbEnd == 122 )
         {
            wbEnd = 0;
            // The row count is taken as the row index minus 1 and narrowed to short: an index of 4
            // records 3 rows, and an index of 1 records 0.
            nRC_GXsfl_122 = (short)(nGXsfl_122_idx-1);
            // A wrapped grid only needs to close the table and the wrapper div that the opening
            // stage opened.
            if ( GridcfeitecodContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid gets an empty placeholder div, with display:none when Visible
               // is 0.
               if ( subGridcfeitecod_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridcfeitecodContainerDiv\" "+sStyleString+"></div>") ;
               // The container is registered in the Ajax response under the name _Gridcfeitecod.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridcfeitecod", GridcfeitecodContainer);
               // Only full page loads carry the container as script source in
               // GridcfeitecodContainerData; Ajax and SPA requests skip it.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitecodContainerData", GridcfeitecodContainer.ToJavascriptSource());
               }
               // Row values go into GridcfeitecodContainerDataV on every request. For Ajax or SPA
               // requests they go through gx_hidden_field; on a full page load they are written as
               // a raw input element with the value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitecodContainerDataV", GridcfeitecodContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridcfeitecodContainerDataV"+" value='"+GridcfeitecodContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Grid Control  */
            GridcfeitecodhtmlContainer.SetWrapped(nGXWrapped);
            // The second grid is opened in the same stage that closes the first, with 127 as the
            // grid number on its wrapper div. Its setup follows the same steps as the first grid.
            if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridcfeitecodhtmlContainer"+"DivS\" data-gxgridid=\"127\">") ;
               sStyleString = "";
               if ( subGridcfeitecodhtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               GxWebStd.gx_table_start( context, subGridcfeitecodhtml_Internalname, subGridcfeitecodhtml_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The same title class rule as the first grid is applied here, using this grid's
               // own fields.
               if ( subGridcfeitecodhtml_Backcolorstyle == 0 )
               {
                  subGridcfeitecodhtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcfeitecodhtml_Class) > 0 )
                  {
                     subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeitecodhtml_Titlebackstyle = 1;
                  if ( subGridcfeitecodhtml_Backcolorstyle == 1 )
                  {
                     subGridcfeitecodhtml_Titlebackcolor = subGridcfeitecodhtml_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeitecodhtml_Class) > 0 )
                     {
                        subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeitecodhtml_Class) > 0 )
                     {
                        subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Title";
                     }
                  }
               }
               // This grid has only three headers, none with a fixed width: the hidden sequence,
               // the code type and the code. There is no leading untitled column.
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeitecodhtml_Linesclass+"\""+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "CFEIte Cod Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeitecodhtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Tipo de codificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeitecodhtml_Linesclass+"\""+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridcfeitecodhtmlContainer.AddObjectProperty("GridName", "Gridcfeitecodhtml");
            }
            else
            {
               GridcfeitecodhtmlContainer.AddObjectProperty("GridName", "Gridcfeitecodhtml");
               GridcfeitecodhtmlContainer.AddObjectProperty("Header", subGridcfeitecodhtml_Header);
               GridcfeitecodhtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridcfeitecodhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Backcolorstyle), 1, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Borderwidth), 4, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Visible), 5, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("CmpContext", "");
               GridcfeitecodhtmlContainer.AddObjectProperty("InMasterPage", "false");
               // The columns follow the headers: AV27CFEIteCodSeq, then AV68CFEIteCodTpoCodigoHTML
               // and AV67CFEIteCodCodigoHTML. The sequence column uses the same
               // edtavCfeitecodseq_Enabled flag as the first grid.
               GridcfeitecodhtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodhtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteCodSeq), 2, 0, ".", "")));
               GridcfeitecodhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodseq_Enabled), 5, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddColumnProperties(GridcfeitecodhtmlColumn);
               GridcfeitecodhtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodhtmlColumn.AddObjectProperty("Value", AV68CFEIteCodTpoCodigoHTML);
               GridcfeitecodhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodtpocodigohtml_Enabled), 5, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddColumnProperties(GridcfeitecodhtmlColumn);
               GridcfeitecodhtmlColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeitecodhtmlColumn.AddObjectProperty("Value", AV67CFEIteCodCodigoHTML);
               GridcfeitecodhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodcodigohtml_Enabled), 5, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddColumnProperties(GridcfeitecodhtmlColumn);
               GridcfeitecodhtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Selectedindex), 4, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Allowselection), 1, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Selectioncolor), 9, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Allowhovering), 1, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Hoveringcolor), 9, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Allowcollapsing), 1, 0, ".", "")));
               GridcfeitecodhtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeitecodhtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This is the closing stage for the second grid and for the whole table. It is the only
         // path that calls wb_table4_112_7M2e with true.
         if ( wbEnd == 127 )
         {
            wbEnd = 0;
            // The count follows the same rule as the first grid, using nGXsfl_127_idx: an index of
            // 6 records 5 rows.
            nRC_GXsfl_127 = (short)(nGXsfl_127_idx-1);
            if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridcfeitecodhtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridcfeitecodhtmlContainerDiv\" "+sStyleString+"></div>") ;
               // The grid is registered as _Gridcfeitecodhtml. Its hidden fields follow the same
               // split between full page loads and Ajax or SPA requests as the first grid.
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridcfeitecodhtml", GridcfeitecodhtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitecodhtmlContainerData", GridcfeitecodhtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeitecodhtmlContainerDataV", GridcfeitecodhtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridcfeitecodhtmlContainerDataV"+" value='"+GridcfeitecodhtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgitecod_Internalname, "Ningún código informado para el ítem", "", "", lblTxtmsgitecod_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTxtmsgitecod_Visible, 1, 0, "HLP_RENVIVEL049.htm");
            // The message label written just above appears in every final stage;
            // lblTxtmsgitecod_Visible alone decides whether it shows. After it, the cell, row,
            // body and table opened in the opening stage are closed in reverse order.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_112_7M2e( true) ;
         }
         else
         {
            // Every call that does not reach the wbEnd 127 stage reports false, including calls
            // that run the opening stage or the wbEnd 122 stage.
            wb_table4_112_7M2e( false) ;
         }
      }
   }
}
