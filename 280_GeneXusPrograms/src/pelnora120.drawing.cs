/*
 * Writes the HTML for the page's content area as a chain of paired methods. Each wb_table method
 * opens a table or div and hands off to the method for the next nested region. Each method ending
 * in e closes what its partner opened and then continues the layout. The wbgen flag is passed down
 * the whole chain: when it is false the methods skip their markup but still call the next method,
 * except the grid-closing step, which depends on wbEnd. The path covers the hidden filter fields,
 * the Buscar button, the Grdcfe grid and the pagination div. Shared fields such as sStyleString,
 * TempTags, ClassString, StyleString and GrdcfeContainer are overwritten at each step, so each
 * value only holds until the next control is written.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora120 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the hidden-filter table: one cell holding the end and start date-time inputs, the
      /// company code input and six flag checkboxes, then passes control to wb_table3_176_D62e to
      /// close the surrounding region. Each rendered value comes from its AV field, so those fields
      /// must be set before this runs for the filter state to reach the page.
      /// </summary>
      protected void wb_table3_176_D62( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A visibility of zero hides the whole table with display:none instead of leaving it
            // out, so the inputs stay in the page; any other value leaves the style empty.
            if ( tblTblhdnfil_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblhdnfil_Internalname, tblTblhdnfil_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each onfocus handler carries the control's number (179 here, then 180 to 187) and
            // the current grid row index. TempTags is rebuilt before every control because it is a
            // shared field.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 179,'',false,'"+sGXsfl_104_idx+"',0)\"";
            // The input and its date-picker trigger image share a nowrap inline container whose id
            // is the input's internal name plus _dp_container, which keeps the picker next to its
            // field.
            context.WriteHtmlText( "<div id=\""+edtavDatahorfim_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            // The end date-time is sent twice: TToC gives the raw value and Format applies the
            // 99/99/99 99:99 mask for display. The change and blur handlers run date validation in
            // DMY order before raising the generic event.
            GxWebStd.gx_single_line_edit( context, edtavDatahorfim_Internalname, context.localUtil.TToC( AV82DataHorFim, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV82DataHorFim, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,179);\"", "'',false,''", "", "", "", "", edtavDatahorfim_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA120.htm");
            GxWebStd.gx_bitmap( context, edtavDatahorfim_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", (short)1, (short)0, "Date selector", "Date selector", (short)0, (short)1, (short)0, "", (short)0, "", (short)0, (short)0, (short)0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", (short)1, false, false, "", "HLP_PELNORA120.htm");
            context.WriteHtmlTextNl( "</div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 180,'',false,'"+sGXsfl_104_idx+"',0)\"";
            // The company code goes out as a plain integer from NToC with 10 digits and no
            // decimals, plus the ZZZZZZZZZ9 mask for display, which blanks leading zeros but keeps
            // the last digit, so 0 shows as 0 and 42 as 42. valid_integer checks the entry on
            // change and on blur.
            GxWebStd.gx_single_line_edit( context, edtavCondempcodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87CondEmpCodigo), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV87CondEmpCodigo), "ZZZZZZZZZ9")), TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,180);\"", "'',false,''", "", "", "", "", edtavCondempcodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA120.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_104_idx+"',0)\"";
            // The start date-time uses the same container, mask, picker image and validation as
            // the end date-time written above it.
            context.WriteHtmlText( "<div id=\""+edtavDatahorini_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            GxWebStd.gx_single_line_edit( context, edtavDatahorini_Internalname, context.localUtil.TToC( AV81DataHorIni, 10, 8, 0, 3, "/", ":", " "), context.localUtil.Format( AV81DataHorIni, "99/99/99 99:99"), TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',5,24,'spa',false,0);;gx.evt.onblur(this,181);\"", "'',false,''", "", "", "", "", edtavDatahorini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PELNORA120.htm");
            GxWebStd.gx_bitmap( context, edtavDatahorini_Internalname+"_dp_trigger", context.GetImagePath( "e9d78f66-2717-4dbb-acb5-8a8fe8a35a0b", "", context.GetTheme( )), "", "", "", "", (short)1, (short)0, "Date selector", "Date selector", (short)0, (short)1, (short)0, "", (short)0, "", (short)0, (short)0, (short)0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", (short)1, false, false, "", "HLP_PELNORA120.htm");
            context.WriteHtmlTextNl( "</div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 182,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // BoolToStr turns the flag into its text form and the checkbox's checked value is
            // "true", so the box is ticked when the flag holds true. A click calls checkboxClick
            // to switch between true and false, then raises the change event.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsparceiro_Internalname, StringUtil.BoolToStr( AV67isParceiro), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(182, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,182);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 183,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The remaining checkboxes follow the same pattern, each with its own control number
            // and AV flag. ClassString and StyleString are reset before each one because they are
            // shared fields.
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfiltrarutxempcodigo_Internalname, StringUtil.BoolToStr( AV85isFiltraRutXEmpCodigo), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(183, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,183);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 184,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfiltraapenasempcodigo_Internalname, StringUtil.BoolToStr( AV84isFiltraApenasEmpCodigo), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(184, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,184);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsfiltraapenasempruc_Internalname, StringUtil.BoolToStr( AV83isFiltraApenasEmpRuC), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(185, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,185);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIsinformoucfe_Internalname, StringUtil.BoolToStr( AV79isInformouCFE), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(186, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,186);\"");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_104_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIserrofiltros_Internalname, StringUtil.BoolToStr( AV66isErroFiltros), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(187, this, 'true', 'false','');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,187);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing is delegated to the paired method, so the nested tables close in the order
            // they were opened.
            wb_table3_176_D62e( true) ;
         }
         else
         {
            // With wbgen false nothing is written here, but the closing method is still called so
            // the rest of the chain runs in the same non-writing mode.
            wb_table3_176_D62e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width content table and its first cell, which spans two columns, starts the
      /// two nested filter divs, and hands off to wb_table4_15_D62 for the filter fields. The divs
      /// and the cell are closed later by wb_table4_15_D62e, so the pair must run in this order.
      /// </summary>
      protected void wb_table2_10_D62( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // LTrimStr(100,10,0) yields "100", so the style becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTblconteudo_Internalname, tblTblconteudo_Internalname, "", "classref", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivfiltros_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivfiltros3_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            wb_table4_15_D62( true) ;
         }
         else
         {
            wb_table4_15_D62( false) ;
         }
      }

      /// <summary>
      /// Closes the two filter divs opened in wb_table2_10_D62, writes the Buscar button, ends the
      /// first cell and opens the right-aligned cell for the region that wb_table5_91_D62 writes.
      /// </summary>
      protected void wb_table4_15_D62e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 89,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            // A click raises the 'BUSCAR' event through setGridEvt tied to grid 104. Str(104,3,0)
            // renders that id as the three-character text 104.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(104), 3, 0)+",null);", "Buscar", bttButton1_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'E\\'BUSCAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA120.htm");
            context.WriteHtmlText( "</td>") ;
            // The text-align value is repeated with khtml, moz and webkit prefixes so that engines
            // reading any one of them align the content right; vertical-align:bottom sets it on
            // the bottom of the row.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:bottom")+"\">") ;
            wb_table5_91_D62( true) ;
         }
         else
         {
            wb_table5_91_D62( false) ;
         }
      }

      /// <summary>
      /// Closes the right cell, writes an empty third cell and opens a new row whose single cell
      /// spans all three columns for the Grdcfe grid. The grid is then set up in one of two modes.
      /// The grid is closed and pagination begins only when wbEnd equals 104.
      /// </summary>
      protected void wb_table5_91_D62e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // nGXWrapped selects the rendering mode. It is set on the container first so that
            // GetWrapped gives the same answer here and in the closing step below.
            GrdcfeContainer.SetWrapped(nGXWrapped);
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // In wrapped mode the grid is written as HTML: a div with data-gxgridid 104 around
               // a table whose header row is written here. The table and div are closed only in
               // the wbEnd step below.
               context.WriteHtmlText( "<div id=\"GrdcfeContainerDivS\" data-gxgridid=\"104\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
               GxWebStd.gx_table_start( context, subGrdcfe_Internalname, subGrdcfe_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Picks the header row class from the back-color style. Style 0 gives Class+"Title"
               // with title style 0. Style 1 copies the all-rows color to the title and gives
               // Class+"UniformTitle". Any other value gives Class+"Title" with title style 1. An
               // empty Class leaves Linesclass at whatever value it already had. For example,
               // Class "Grid" with style 1 gives "GridUniformTitle".
               if ( subGrdcfe_Backcolorstyle == 0 )
               {
                  subGrdcfe_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrdcfe_Class) > 0 )
                  {
                     subGrdcfe_Linesclass = subGrdcfe_Class+"Title";
                  }
               }
               else
               {
                  subGrdcfe_Titlebackstyle = 1;
                  if ( subGrdcfe_Backcolorstyle == 1 )
                  {
                     subGrdcfe_Titlebackcolor = subGrdcfe_Allbackcolor;
                     if ( StringUtil.Len( subGrdcfe_Class) > 0 )
                     {
                        subGrdcfe_Linesclass = subGrdcfe_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrdcfe_Class) > 0 )
                     {
                        subGrdcfe_Linesclass = subGrdcfe_Class+"Title";
                     }
                  }
               }
               // Sixteen headers are written, in the same order as the sixteen column descriptors
               // in the other branch. The unlabeled 30-pixel first header sits over the selection
               // checkbox column.
               context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cód. Fila") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Empresa/Sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo CFE") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Serie") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Numero") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Inclusión") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nro. de fallas de envío") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Fin de la ejecución") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The last five headers carry display:none, so their columns stay in the markup but
               // are not shown. They line up with the five A-prefixed values added last in the
               // other branch.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Estado") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFE Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrdcfe_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Fil Ruc") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( (decimal)(122), 4, 0)+"px class=\""+subGrdcfe_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Codigo de la sucursal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // Both branches set GridName to Grdcfe, so the grid has the same name in either
               // mode.
               GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
            }
            else
            {
               // In unwrapped mode the grid is described as a property object rather than HTML. An
               // Ajax call gets a fresh GXWebGrid, while a full page request clears and reuses the
               // existing one, so properties from an earlier render do not carry over.
               if ( isAjaxCallMode( ) )
               {
                  GrdcfeContainer = new GXWebGrid( context);
               }
               else
               {
                  GrdcfeContainer.Clear();
               }
               // Wrapped is set again because, in the Ajax case, the new container did not receive
               // the value set above.
               GrdcfeContainer.SetWrapped(nGXWrapped);
               GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
               GrdcfeContainer.AddObjectProperty("Header", subGrdcfe_Header);
               GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
               // Numbers become text through NToC and are then left-trimmed, so zero padding is
               // sent as "0" and not as space-padded text.
               GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("CmpContext", "");
               GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new descriptor from GetNew with the Ajax flag. It is filled
               // with its current value and, for the editable variables, an Enabled flag taken
               // from that control's setting, then appended. The order of the AddColumnProperties
               // calls is the column order, matching the header order in the wrapped branch.
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.BoolToStr( AV21isCFESelecionado));
               GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.Enabled), 5, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A846FilSequencial), 10, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", AV62GrdEmpresa);
               GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdempresa_Enabled), 5, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", AV98GrdFilTipoTarefa);
               GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdfiltipotarefa_Enabled), 5, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", AV99GrdFilStatus);
               GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdfilstatus_Enabled), 5, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", AV96GrdCFETipo);
               GrdcfeColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcfetipo_Enabled), 5, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", A27CFESerie);
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Date-time columns use TToC with the same arguments as the filter date inputs, so
               // both show the same text layout.
               GrdcfeColumn.AddObjectProperty("Value", context.localUtil.TToC( A1325FilFchHorCreacion, 10, 8, 0, 3, "/", ":", " "));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1567FilEnvIntentos), 10, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", context.localUtil.TToC( A1326FilFchHorEjecucion, 10, 8, 0, 3, "/", ":", " "));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A847FilTipoTarefa), 4, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", A848FilStatus);
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26CFEtipo), 3, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.RTrim( A948FilRuc));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               GrdcfeColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The last five descriptors carry the A847, A848, A26, A948 and A1 values, in the
               // order of the five hidden headers.
               GrdcfeColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1EmpCodigo), 10, 0, ".", "")));
               GrdcfeContainer.AddColumnProperties(GrdcfeColumn);
               // Selection, hover and collapse settings are sent as trimmed numeric text. NToC
               // gives flags such as Allowselection one digit, the selected index four, and the
               // colors nine.
               GrdcfeContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectedindex), 4, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowselection), 1, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Selectioncolor), 9, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowhovering), 1, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Hoveringcolor), 9, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Allowcollapsing), 1, 0, ".", "")));
               GrdcfeContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Collapsed), 1, 0, ".", "")));
            }
         }
         // This check sits outside the wbgen test, so it runs whenever wbEnd is 104, even if
         // nothing else was written. Resetting wbEnd to 0 stops a later pass from closing the grid
         // again.
         if ( wbEnd == 104 )
         {
            wbEnd = 0;
            // The row count stored is one less than the current row index; for example, an index
            // of 11 stores 10 in nRC_GXsfl_104.
            nRC_GXsfl_104 = (int)(nGXsfl_104_idx-1);
            if ( GrdcfeContainer.GetWrapped() == 1 )
            {
               // Wrapped mode only has to close the table and div opened in the header branch.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // Unwrapped mode writes an empty placeholder div and hands the container to the
               // Ajax response under the name _Grdcfe.
               context.WriteHtmlText( "<div id=\"GrdcfeContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer);
               if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
               {
                  // A full page load embeds the whole grid description as JavaScript source in
                  // GrdcfeContainerData; Ajax and SPA requests skip it.
                  GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
               }
               // Row values are sent in GrdcfeContainerDataV in either case. Ajax and SPA requests
               // use gx_hidden_field, and full page loads write the input tag directly with the
               // value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GrdcfeContainerDataV\" value='"+GrdcfeContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /* Div Control */
            GxWebStd.gx_div_start( context, divDivpaginacao_Internalname, 1, 0, "px", 0, "px", "paginacao", "left", "top", "", "", "div");
            // Opens the pagination div, then hands off to wb_table6_122_D62 for its content;
            // wb_table6_122_D62e closes the div afterwards.
            wb_table6_122_D62( true) ;
         }
         else
         {
            wb_table6_122_D62( false) ;
         }
      }

      /// <summary>
      /// Closes the pagination div, the grid cell and its row, writes an empty row, then closes the
      /// content table opened in wb_table2_10_D62. It then passes on to wb_table2_10_D62e,
      /// completing that pair.
      /// </summary>
      protected void wb_table6_122_D62e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_D62e( true) ;
         }
         else
         {
            // As in the other methods, false still continues the chain so the closing method runs.
            wb_table2_10_D62e( false) ;
         }
      }

   }
}
