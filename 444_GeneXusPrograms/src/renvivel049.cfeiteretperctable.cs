/*
 * Renders, through the GeneXus web context, the panel of the renvivel049 page that lists an item's
 * retentions, perceptions and fiscal credits in two grids: an editable grid tagged 186 and an
 * HTML-valued grid tagged 196. The one method runs in stages, each gated by its own state. The
 * wbgen flag opens the outer table, title row and first grid. A wbEnd of 186 closes the first grid
 * and opens the second. A wbEnd of 196 closes the second grid and the outer table, then reports
 * completion to wb_table7_176_7M2e. Each grid is either written directly as an HTML table or
 * described as properties on a container object that is later serialized into hidden fields or the
 * Ajax response.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes whichever stages of the panel the current state selects. The 186 stage sets wbEnd
      /// to 0, so a single call never finishes both grids. The 196 stage runs only when wbEnd
      /// already holds 196 on entry. Class fields such as sStyleString, the Linesclass values and
      /// the row counters are overwritten, so their values after the call depend on which stages
      /// ran.
      /// </summary>
      protected void wb_table7_176_7M2( bool wbgen )
      {
         // When wbgen is false the opening markup is skipped, but the wbEnd checks below still
         // run.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // StringUtil.Str pads 90 to ten characters and LTrim strips the padding, so
            // sStyleString becomes " width: 90%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 90, 10, 0)) + "%;";
            // The outer table opened here is closed only in the 196 stage, after both grids have
            // been written inside it.
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // A div with class chamada_pag wraps the title label; it is closed right after the
            // label, inside the same cell.
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock55_Internalname, "Retenciones/Percepciones/Crédito Fiscal", "", "", lblTextblock55_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL049.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            // The right alignment is given as several vendor-prefixed text-align values and passed
            // through CSSHelper.Prettify before being placed in the cell's style attribute.
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            // The focus handler passes 182 and the current value of sGXsfl_122_idx to
            // gx.evt.onfocus.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 182,'"+""+"',false,'"+sGXsfl_122_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The checkbox shows AV90IteRetPercEditando converted with BoolToStr. Its click
            // handler toggles between the strings 'true' and 'false' and then fires onchange so
            // the new value is reported. Its visibility comes from
            // chkavIteretperceditando.Visible.
            GxWebStd.gx_checkbox_ctrl( context, chkavIteretperceditando_Internalname, StringUtil.BoolToStr( AV90IteRetPercEditando), "", "", chkavIteretperceditando.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(182, this, 'true', 'false');gx.evt.onchange(this, event);\" ");
            // The label's caption is read from lblTxthtmleditariteretperc_Caption, and its click
            // argument names the event E'HABILITACAMPOSITERETPERC'. The backslashes keep the inner
            // quotes intact inside the generated JavaScript string.
            GxWebStd.gx_label_ctrl( context, lblTxthtmleditariteretperc_Internalname, lblTxthtmleditariteretperc_Caption, "", "", lblTxthtmleditariteretperc_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'HABILITACAMPOSITERETPERC\\'."+"'", "", "bcontexto", 5, "", 1, 1, 1, "HLP_RENVIVEL049.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This cell spans both columns of the title row. It stays open across the 186 stage so
            // that both grids and the empty-list message are placed inside it, and is closed only
            // in the 196 stage.
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The shared nGXWrapped value is copied to the container first. A result of 1 writes
            // the grid as a server-built HTML table; any other value writes only a client-side
            // description of the grid.
            GridcfeiteretpercContainer.SetWrapped(nGXWrapped);
            if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid value 186 is the same number the closing stage checks in wbEnd.
               context.WriteHtmlText( "<div id=\"GridcfeiteretpercContainerDivS\" data-gxgridid=\"186\">") ;
               sStyleString = "";
               // A Visible value of 0 hides the table with display:none, but it is still emitted.
               if ( subGridcfeiteretperc_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               /* Table start */
               GxWebStd.gx_table_start( context, subGridcfeiteretperc_Internalname, subGridcfeiteretperc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr");
               context.WriteHtmlTextNl( ">") ;
               // Chooses the header row class from Backcolorstyle. Style 0 gives Titlebackstyle 0
               // and the class plus "Title". Style 1 copies Allbackcolor to Titlebackcolor and
               // uses the class plus "UniformTitle", so a class of "Grid" yields
               // "GridUniformTitle". Any other style gives Titlebackstyle 1 and the class plus
               // "Title".
               if ( subGridcfeiteretperc_Backcolorstyle == 0 )
               {
                  subGridcfeiteretperc_Titlebackstyle = 0;
                  // When subGridcfeiteretperc_Class is empty, Linesclass is not assigned and keeps
                  // its earlier value.
                  if ( StringUtil.Len( subGridcfeiteretperc_Class) > 0 )
                  {
                     subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeiteretperc_Titlebackstyle = 1;
                  if ( subGridcfeiteretperc_Backcolorstyle == 1 )
                  {
                     subGridcfeiteretperc_Titlebackcolor = subGridcfeiteretperc_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeiteretperc_Class) > 0 )
                     {
                        subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeiteretperc_Class) > 0 )
                     {
                        subGridcfeiteretperc_Linesclass = subGridcfeiteretperc_Class+"Title";
                     }
                  }
               }
               // The blank 17px header heads the first column, AV84IteRetPercDelHTML. The header
               // cells must stay in the same order as the columns added to the container in the
               // other branch.
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 17, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The sequence header is still emitted but hidden with display:none, so the visible
               // headers stay aligned with the row cells that carry the sequence.
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "CFEIte Ret Perc Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Retenciones/Percepciones/Crédito Fiscal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 66, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 200, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Info. Adicional.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 66, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Tasa:") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Valor sujeto") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" class=\""+subGridcfeiteretperc_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Importe") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // In wrapped mode the container receives only its name, because the header and
               // layout were already written as HTML.
               GridcfeiteretpercContainer.AddObjectProperty("GridName", "Gridcfeiteretperc");
            }
            else
            {
               // In unwrapped mode no table markup is written. Header, class, colours, visibility
               // and the column list are stored on the container, which the closing stage later
               // serializes.
               GridcfeiteretpercContainer.AddObjectProperty("GridName", "Gridcfeiteretperc");
               GridcfeiteretpercContainer.AddObjectProperty("Header", subGridcfeiteretperc_Header);
               GridcfeiteretpercContainer.AddObjectProperty("Class", "Grid tab_master");
               // NToC renders the number with the given length, decimals and "." separator, and
               // LTrim removes the padding, so 0 becomes "0".
               GridcfeiteretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               // Backcolorstyle is sent as a single digit, the same value that picks the title
               // class in wrapped mode.
               GridcfeiteretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Backcolorstyle), 1, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Borderwidth), 4, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Visible), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("CmpContext", "");
               GridcfeiteretpercContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new GXWebColumn, then its Value and Enabled properties, and is
               // then appended with AddColumnProperties. Append order is column order, so it must
               // match the nine headers of the wrapped branch.
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretpercColumn.AddObjectProperty("Value", AV84IteRetPercDelHTML);
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavIteretpercdelhtml_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence is formatted with two digits and no decimals; for example, 7 becomes
               // "7".
               GridcfeiteretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFEIteRetPercSeq), 2, 0, ".", "")));
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercseq_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretpercColumn.AddObjectProperty("Value", AV105CFEIteRetPerc);
               // The Enabled flag for this column comes from the combo control cmbavCfeiteretperc
               // instead of an edtav field.
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfeiteretperc.Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretpercColumn.AddObjectProperty("Value", AV35CFEIteRetPercCodigo);
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretpercColumn.AddObjectProperty("Value", AV103CFEIteRetPercDescricao);
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Only Value is set for the additional-info column; no Enabled property is sent.
               GridcfeiteretpercColumn.AddObjectProperty("Value", AV110CFEIteRetPercInfoAdicional);
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The rate is formatted with three decimals, so 12.5 becomes "12.500".
               GridcfeiteretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV36CFEIteRetPercTaxa, 8, 3, ".", "")));
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperctaxa_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Amounts use length 22 with two decimals, so 1500 becomes "1500.00".
               GridcfeiteretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV37CFEIteRetPercValSujRetencao, 22, 2, ".", "")));
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalsujretencao_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               GridcfeiteretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV38CFEIteRetPercValRetencao, 22, 2, ".", "")));
               GridcfeiteretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalretencao_Enabled), 5, 0, ".", "")));
               GridcfeiteretpercContainer.AddColumnProperties(GridcfeiteretpercColumn);
               // Selection, hover and collapsing settings are sent as numbers. The colours use up
               // to nine digits; the flags use one.
               GridcfeiteretpercContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Selectedindex), 4, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Allowselection), 1, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Selectioncolor), 9, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Allowhovering), 1, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Hoveringcolor), 9, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Allowcollapsing), 1, 0, ".", "")));
               GridcfeiteretpercContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperc_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closing stage of the first grid. Resetting wbEnd to 0 means a later check in the same
         // call cannot match 196.
         if ( wbEnd == 186 )
         {
            wbEnd = 0;
            // The stored row count is one less than the running index; an index of 4 gives
            // nRC_GXsfl_186 = 3.
            nRC_GXsfl_186 = (short)(nGXsfl_186_idx-1);
            // The wrapped test must agree with the one made when the grid was opened, so the
            // matching closing tags are written.
            if ( GridcfeiteretpercContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // In unwrapped mode only an empty placeholder div is written, hidden when Visible
               // is 0. The grid's content travels in the container data written below.
               if ( subGridcfeiteretperc_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridcfeiteretpercContainerDiv\" "+sStyleString+"></div>") ;
               // Registers the container in the Ajax response under "_Gridcfeiteretperc".
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeiteretperc", GridcfeiteretpercContainer);
               // The full container description goes into the GridcfeiteretpercContainerData
               // hidden field only on a normal page request, not on Ajax or SPA requests.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeiteretpercContainerData", GridcfeiteretpercContainer.ToJavascriptSource());
               }
               // GridcfeiteretpercContainerDataV is written on every request. Ajax and SPA
               // requests use gx_hidden_field; normal requests write a literal input tag with the
               // value in single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeiteretpercContainerDataV", GridcfeiteretpercContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GridcfeiteretpercContainerDataV\" value='"+GridcfeiteretpercContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // The second grid is opened inside the 186 stage, so it starts only after the first
            // grid has been closed, and it uses the same nGXWrapped value.
            GridcfeiteretperchtmlContainer.SetWrapped(nGXWrapped);
            if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid value 196 matches the wbEnd value that closes this grid.
               context.WriteHtmlText( "<div id=\"GridcfeiteretperchtmlContainerDivS\" data-gxgridid=\"196\">") ;
               sStyleString = "";
               if ( subGridcfeiteretperchtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               // The width is appended after any hiding rule, so a hidden grid gets "display:none;
               // width: 100%;".
               sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0)) + "%;";
               /* Table start */
               GxWebStd.gx_table_start( context, subGridcfeiteretperchtml_Internalname, subGridcfeiteretperchtml_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr");
               context.WriteHtmlTextNl( ">") ;
               // Title class selection follows the same three-way rule as the first grid, using
               // this grid's own Backcolorstyle, Class and Allbackcolor fields.
               if ( subGridcfeiteretperchtml_Backcolorstyle == 0 )
               {
                  subGridcfeiteretperchtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridcfeiteretperchtml_Class) > 0 )
                  {
                     subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Title";
                  }
               }
               else
               {
                  subGridcfeiteretperchtml_Titlebackstyle = 1;
                  if ( subGridcfeiteretperchtml_Backcolorstyle == 1 )
                  {
                     subGridcfeiteretperchtml_Titlebackcolor = subGridcfeiteretperchtml_Allbackcolor;
                     if ( StringUtil.Len( subGridcfeiteretperchtml_Class) > 0 )
                     {
                        subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridcfeiteretperchtml_Class) > 0 )
                     {
                        subGridcfeiteretperchtml_Linesclass = subGridcfeiteretperchtml_Class+"Title";
                     }
                  }
               }
               // This grid has no blank delete header. Its eight headers, the first hidden, are
               // all 570px wide and must stay in the order of the eight columns added below.
               context.WriteHtmlText( "<th align=\""+"right"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 118, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "CFEIte Ret Perc Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Retenciones/Percepciones/Crédito Fiscal") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Info. Adicional.") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Tasa:") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Valor sujeto") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\""+" "+" width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" class=\""+subGridcfeiteretperchtml_Linesclass+"\""+" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "Importe") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // As with the first grid, wrapped mode records only the grid name on the container.
               GridcfeiteretperchtmlContainer.AddObjectProperty("GridName", "Gridcfeiteretperchtml");
            }
            else
            {
               GridcfeiteretperchtmlContainer.AddObjectProperty("GridName", "Gridcfeiteretperchtml");
               GridcfeiteretperchtmlContainer.AddObjectProperty("Header", subGridcfeiteretperchtml_Header);
               GridcfeiteretperchtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridcfeiteretperchtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Backcolorstyle), 1, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Borderwidth), 4, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Visible), 5, 0, ".", "")));
               // Unlike the first grid, this container also carries a Width property, formatted
               // with up to nine digits.
               GridcfeiteretperchtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Width), 9, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("CmpContext", "");
               GridcfeiteretperchtmlContainer.AddObjectProperty("InMasterPage", "false");
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence column reuses the first grid's AV34CFEIteRetPercSeq value and
               // edtavCfeiteretpercseq_Enabled flag.
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34CFEIteRetPercSeq), 2, 0, ".", "")));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercseq_Enabled), 5, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The HTML-valued columns are passed as strings without numeric formatting. This
               // column, the description and the additional-info column send no Enabled property.
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV106CFEIteRetPercHTML);
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV73CFEIteRetPercCodigoHTML);
               GridcfeiteretperchtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperccodigohtml_Enabled), 5, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV104CFEIteRetPercDescricaoHTML);
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV109CFEIteRetPercInfoAdicionalHTML);
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV74CFEIteRetPercTaxaHTML);
               GridcfeiteretperchtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperctaxahtml_Enabled), 5, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV76CFEIteRetPercValSujRetencaoHTML);
               GridcfeiteretperchtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalsujretencaohtml_Enabled), 5, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridcfeiteretperchtmlColumn.AddObjectProperty("Value", AV75CFEIteRetPercValRetencaoHTML);
               GridcfeiteretperchtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalretencaohtml_Enabled), 5, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddColumnProperties(GridcfeiteretperchtmlColumn);
               GridcfeiteretperchtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Selectedindex), 4, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Allowselection), 1, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Selectioncolor), 9, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Allowhovering), 1, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Hoveringcolor), 9, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Allowcollapsing), 1, 0, ".", "")));
               GridcfeiteretperchtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcfeiteretperchtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closing stage of the second grid. It runs only when wbEnd is 196 on entry, and it
         // decides whether wb_table7_176_7M2e receives true or false.
         if ( wbEnd == 196 )
         {
            wbEnd = 0;
            // The row count is derived as for the first grid; an index of 3 gives nRC_GXsfl_196 =
            // 2.
            nRC_GXsfl_196 = (short)(nGXsfl_196_idx-1);
            if ( GridcfeiteretperchtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridcfeiteretperchtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               // The placeholder div and the hidden-field sequence mirror the first grid's, using
               // this grid's names.
               context.WriteHtmlText( "<div id=\"GridcfeiteretperchtmlContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridcfeiteretperchtml", GridcfeiteretperchtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ))
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeiteretperchtmlContainerData", GridcfeiteretperchtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridcfeiteretperchtmlContainerDataV", GridcfeiteretperchtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\"GridcfeiteretperchtmlContainerDataV\" value='"+GridcfeiteretperchtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmsgiteretperc_Internalname, "Ninguna retención/percepción o credito fiscal informada para el ítem", "", "", lblTxtmsgiteretperc_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTxtmsgiteretperc_Visible, 1, 0, "HLP_RENVIVEL049.htm");
            // The empty-list message label written just before this is shown or hidden by
            // lblTxtmsgiteretperc_Visible. This tag closes the two-column cell that holds both
            // grids.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // These tags close the outer table opened in the wbgen stage, so they appear only in
            // the call that finishes the second grid.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Completion is reported with true only after the whole panel markup has been closed.
            wb_table7_176_7M2e( true) ;
         }
         else
         {
            // Any call that did not run the 196 stage, including one that only opened the panel or
            // only finished the first grid, reports false.
            wb_table7_176_7M2e( false) ;
         }
      }
   }
}
