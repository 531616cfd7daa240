/*
 * Writes part of an HTML form as table rows. The rows hold section title boxes with edit and save
 * labels, add buttons, empty-list messages and ten grids: retentions/perceptions, items,
 * subtotals, discounts/surcharges, payment methods and references, followed by a barcode title
 * box. Output comes in segments, and each segment ends by opening a grid. The next segment runs
 * only when wbEnd equals that grid's id, and it resets wbEnd to 0, so one call runs the wbgen
 * segment plus at most one wbEnd segment. nGXWrapped, shared by every grid, chooses between a
 * literal HTML table and grid data sent in hidden fields.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Client.V2.JWT;
using GeneXus.Webhook;
using GeneXus.Webhook.Publisher;
using GeneXus.Webhook.Consumer;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// wbgen controls only the first segment, which runs up to the opening of the
      /// retentions/perceptions grid (id 538). Every later segment is chosen by the value wbEnd
      /// holds on entry, whatever wbgen is. The method always ends by calling wb_table11_706_6L2.
      /// It passes true only from the segment that closes grid 685 and passes false in every other
      /// case, including a call with wbgen true and wbEnd 0.
      /// </summary>
      protected void wb_table10_428_6L2e( bool wbgen )
      {
         // This is the only block that reads wbgen. The wbEnd checks after it run even when wbgen
         // is false, so a call with wbgen false and wbEnd set to a grid id still closes that grid
         // and writes the rows that follow it.
         if ( wbgen )
         {
            // These closing tags end a cell and row that are already open when the method starts.
            // The new row then holds the retentions title box, so all rows here belong to the same
            // outer table.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // Each row in this method spans two columns. The title rows also carry a fixed height
            // passed through CSSHelper.Prettify, here 20px and elsewhere 21px for the items
            // message row.
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            // The title box opens with a literal visibility of 1, so it cannot be hidden from
            // here. Only the barcode title box near the end takes its visibility from a variable.
            GxWebStd.gx_div_start( context, divDiv_box4_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            // The subtitle label passes an empty handler string ('') and a 0 in the numeric slot
            // that the clickable labels use, so it renders as plain text taking its caption from
            // lblTxtsubtitle4_Caption.
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle4_Internalname, lblTxtsubtitle4_Caption, "", "", lblTxtsubtitle4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // In this method, labels with a client handler name such as e716l1_client pass 7 in
            // the numeric slot after the empty strings. Labels with a quoted server event pass 5,
            // and plain labels pass 0. Keep that pairing when changing a label's handler.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisreten_Internalname, lblTxthtmllapisreten_Caption, "", "", lblTxthtmllapisreten_Jsonclick, "'"+""+"'"+",false,"+"'"+"e716l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            // The save label pairs with the edit label above. Both use client handlers and literal
            // visibility 1, unlike the items box where both labels take their visibility from
            // variables.
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarreten_Internalname, lblTxthtmlgravarreten_Caption, "", "", lblTxthtmlgravarreten_Jsonclick, "'"+""+"'"+",false,"+"'"+"e726l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The add button sits in its own Section div, so it gets a separate cell from the grid
            // that follows in the next row.
            GxWebStd.gx_div_start( context, divSctbtaddretperc_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            // TempTags carries the onfocus hook that the next gx_button_ctrl call adds to the
            // button. The focus hook number is passed as written. TempTags is overwritten before
            // each add button below.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 535,'',false,'',0)\"";
            // ClassString and StyleString are shared fields that every button reassigns before its
            // gx_button_ctrl call. An add button left without these assignments would pick up
            // whatever the previous button set.
            ClassString = "btn-primario";
            StyleString = "";
            // The button's client action registers grid 538, the same id used for data-gxgridid
            // and wbEnd below, and then raises the server event 'ADICIONAR RETPERC'. The \\'
            // sequences put escaped quotes into the emitted script string. Visibility comes from
            // bttBtnadicionarretperc_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionarretperc_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionarretperc_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnadicionarretperc_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR RETPERC\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Grid Control  */
            GridretpercContainer.SetWrapped(nGXWrapped);
            // GetWrapped returns 1 when the grid is written as a literal HTML table in this
            // response. Any other value sends the grid as a property set through the Ajax context
            // and hidden fields, which is handled in the else branch and in the wbEnd block.
            if ( GridretpercContainer.GetWrapped() == 1 )
            {
               // The wrapper div is tagged data-gxgridid="538". The same number is tested against
               // wbEnd to decide when this table and div get closed.
               context.WriteHtmlText( "<div id=\""+"GridretpercContainerDivS"+"\" data-gxgridid=\"538\">") ;
               // sStyleString is shared by all grids, so it is rebuilt from empty here instead of
               // being appended to a value left by a previous grid.
               sStyleString = "";
               if ( subGridretperc_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               // The width is always appended after the optional display rule. For an invisible
               // grid the string becomes "display:none; width: 100%;", and for a visible one "
               // width: 100%;" with a leading space.
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               // The table opens with class "Grid tab_master". The 1 and 2 match the Cellpadding
               // and Cellspacing values the non-wrapped branch sends. The table is left open and
               // is closed only by the wbEnd == 538 block.
               GxWebStd.gx_table_start( context, subGridretperc_Internalname, subGridretperc_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // The title class follows Backcolorstyle. With 0 the title back style is 0 and the
               // suffix is "Title". With 1 the back style is 1, the title color is copied from
               // Allbackcolor and the suffix is "UniformTitle". Any other value sets back style 1
               // with "Title". For example, class "Grid" with style 1 gives "GridUniformTitle".
               if ( subGridretperc_Backcolorstyle == 0 )
               {
                  subGridretperc_Titlebackstyle = 0;
                  // When subGridretperc_Class is empty, Linesclass is not assigned, so the headers
                  // below keep whatever value Linesclass already held.
                  if ( StringUtil.Len( subGridretperc_Class) > 0 )
                  {
                     subGridretperc_Linesclass = subGridretperc_Class+"Title";
                  }
               }
               else
               {
                  subGridretperc_Titlebackstyle = 1;
                  if ( subGridretperc_Backcolorstyle == 1 )
                  {
                     // Only the uniform style copies Allbackcolor into the title color. Other
                     // non-zero styles leave subGridretperc_Titlebackcolor unchanged.
                     subGridretperc_Titlebackcolor = subGridretperc_Allbackcolor;
                     if ( StringUtil.Len( subGridretperc_Class) > 0 )
                     {
                        subGridretperc_Linesclass = subGridretperc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     // This branch covers every Backcolorstyle other than 0 and 1. It sets back
                     // style 1, like the uniform case, but keeps the plain "Title" suffix.
                     if ( StringUtil.Len( subGridretperc_Class) > 0 )
                     {
                        subGridretperc_Linesclass = subGridretperc_Class+"Title";
                     }
                  }
               }
               // In this grid, four of the five headers are hidden through their column's Visible
               // flag, which gives display:none when the flag is 0 and an empty style attribute
               // otherwise. The other grids in this method use fixed header styles instead.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridretperc_Linesclass+"\"  style=\""+((edtavRetperccodigo_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The sequence header is always written with display:none and has no visibility
               // flag. Its column below also sends no Visible property, so the sequence value
               // travels with each row without being shown.
               context.WriteHtmlText( "<th align=\"right\"  width=76px class=\""+subGridretperc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "Ret Perc Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // This second "Código" header belongs to the AV122RetPercCodHTML column, and the
               // second "Valor" further down belongs to AV123RetPercValHTML. Each one is toggled
               // by its own flag, separately from the plain code and value columns.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridretperc_Linesclass+"\"  style=\""+((edtavRetperccodhtml_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridretperc_Linesclass+"\"  style=\""+((edtavRetpercval_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridretperc_Linesclass+"\"  style=\""+((edtavRetpercvalhtml_Visible==0) ? "display:none;" : "")+"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in the wrapped branch as well, so the container is named
               // whichever way the grid is rendered.
               GridretpercContainer.AddObjectProperty("GridName", "Gridretperc");
            }
            else
            {
               // In the non-wrapped branch no table markup is written. Layout and state are
               // collected as string properties on the container, which the wbEnd block then hands
               // to the Ajax context and hidden fields.
               GridretpercContainer.AddObjectProperty("GridName", "Gridretperc");
               GridretpercContainer.AddObjectProperty("Header", subGridretperc_Header);
               GridretpercContainer.AddObjectProperty("Class", "Grid tab_master");
               // Numeric properties go through NToC with a length and decimal count, followed by
               // LTrim to drop the left padding. Cellpadding 1 formatted with length 4 and no
               // decimals becomes the string "1".
               GridretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               // The lengths differ by property. Backcolorstyle and the allow flags use 1 digit,
               // Visible and Enabled use 5, Selectedindex 4, and Width and the color values 9. A
               // value wider than its length would not fit the formatted field.
               GridretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Backcolorstyle), 1, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Visible), 5, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Width), 9, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("CmpContext", "");
               GridretpercContainer.AddObjectProperty("InMasterPage", "false");
               // Each column object comes from GXWebColumn.GetNew(isAjaxCallMode()) and is passed
               // to AddColumnProperties after its properties are set. The columns are added in the
               // same order as the headers written in the wrapped branch.
               GridretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridretpercColumn.AddObjectProperty("Value", AV15RetPercCodigo);
               GridretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetperccodigo_Enabled), 5, 0, ".", "")));
               GridretpercColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetperccodigo_Visible), 5, 0, ".", "")));
               GridretpercContainer.AddColumnProperties(GridretpercColumn);
               GridretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence value is formatted with 2 digits and no decimals. Like its header,
               // this column gets no Visible property.
               GridretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV125RetPercSeq), 2, 0, ".", "")));
               GridretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetpercseq_Enabled), 5, 0, ".", "")));
               GridretpercContainer.AddColumnProperties(GridretpercColumn);
               GridretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridretpercColumn.AddObjectProperty("Value", AV122RetPercCodHTML);
               GridretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetperccodhtml_Enabled), 5, 0, ".", "")));
               GridretpercColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetperccodhtml_Visible), 5, 0, ".", "")));
               GridretpercContainer.AddColumnProperties(GridretpercColumn);
               GridretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV16RetPercVal is formatted with length 22 and 2 decimals, so a value of 12.5 is
               // sent as "12.50" once the left padding is trimmed.
               GridretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV16RetPercVal, 22, 2, ".", "")));
               GridretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetpercval_Enabled), 5, 0, ".", "")));
               GridretpercColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetpercval_Visible), 5, 0, ".", "")));
               GridretpercContainer.AddColumnProperties(GridretpercColumn);
               GridretpercColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridretpercColumn.AddObjectProperty("Value", AV123RetPercValHTML);
               GridretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetpercvalhtml_Enabled), 5, 0, ".", "")));
               GridretpercColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRetpercvalhtml_Visible), 5, 0, ".", "")));
               GridretpercContainer.AddColumnProperties(GridretpercColumn);
               // Selection, hover and collapse settings are sent as numeric strings. The color
               // values get 9 digits and the allow/collapsed flags 1 digit.
               GridretpercContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Selectedindex), 4, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Allowselection), 1, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Selectioncolor), 9, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Allowhovering), 1, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Hoveringcolor), 9, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Allowcollapsing), 1, 0, ".", "")));
               GridretpercContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridretperc_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs only in a call where wbEnd equals the retentions grid's id. It closes
         // that grid and then writes everything up to the opening of the items grid, 563.
         if ( wbEnd == 538 )
         {
            // wbEnd is reset before anything else happens. No later block tests for 0, and none of
            // them sets wbEnd to another id, so at most one wbEnd segment runs per call.
            wbEnd = 0;
            // The record count stored for grid 538 is one less than the running row index. An
            // index of 6 at this point leaves nRC_GXsfl_538 at 5.
            nRC_GXsfl_538 = (int)(nGXsfl_538_idx-1);
            // In wrapped mode, closing only needs the tags that match the table and the "DivS" div
            // opened in the first segment.
            if ( GridretpercContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The non-wrapped placeholder gets a whole style attribute, "
               // style=\"display:none;\"", when the grid is invisible and nothing when it is
               // visible. The wrapped branch instead builds only the style value.
               if ( subGridretperc_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               // The placeholder div id is the grid name plus "ContainerDiv". The wrapped branch
               // uses a different id, ending in "ContainerDivS".
               context.WriteHtmlText( "<div id=\"GridretpercContainerDiv\" "+sStyleString+"></div>") ;
               // The container is registered with the Ajax response under "_Gridretperc" in both
               // full-page and Ajax/SPA requests.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridretperc", GridretpercContainer);
               // Only a full page request, neither Ajax nor SPA, gets the container's JavaScript
               // source in the "GridretpercContainerData" hidden field.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridretpercContainerData", GridretpercContainer.ToJavascriptSource());
               }
               // The values field "GridretpercContainerDataV" is written in every non-wrapped
               // case. Ajax and SPA requests use gx_hidden_field, while full page requests write a
               // raw input with the value placed inside single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridretpercContainerDataV", GridretpercContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridretpercContainerDataV\" value='"+GridretpercContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // After the grid, the cell and row are closed and a new row begins for the
            // recalculation button. From here on, this segment of output depends only on wbEnd
            // having been 538.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The recalculation button has its own Section div, separate from the add-button
            // section above the grid.
            GxWebStd.gx_div_start( context, divDivbtnrecalcularreten_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 547,'',false,'',0)\"";
            ClassString = "btn-secundario";
            StyleString = "";
            // This button uses class btn-secundario, unlike the btn-primario add buttons. It
            // registers grid 538, raises 'RECALCULAR RETEN', and its visibility comes from
            // bttBtnrecalcularreten_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnrecalcularreten_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Recalcular Retenciones/Percepciones/Créditos Fiscales", bttBtnrecalcularreten_Jsonclick, 5, "Recalcular Retenciones/Percepciones/Créditos Fiscales", "", StyleString, ClassString, bttBtnrecalcularreten_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'RECALCULAR RETEN\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The retentions message label takes both its caption and its visibility from
            // variables, so the text shown here can change at run time.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgretenc_Internalname, lblTxtmsgretenc_Caption, "", "", lblTxtmsgretenc_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgretenc_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The items section title box starts here. Its structure follows the retentions box
            // above: subtitle, edit label, save label.
            GxWebStd.gx_div_start( context, divDiv_box5_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle5_Internalname, lblTxtsubtitle5_Caption, "", "", lblTxtsubtitle5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // The items edit label runs the client handler e736l1_client, with 7 in the numeric
            // slot. Its visibility is lblTxthtmllapisitens_Visible, not the literal 1 used in the
            // retentions box.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisitens_Internalname, lblTxthtmllapisitens_Caption, "", "", lblTxthtmllapisitens_Jsonclick, "'"+""+"'"+",false,"+"'"+"e736l1_client"+"'", "", "", 7, "", lblTxthtmllapisitens_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            // The items save label raises the server event 'ATUALIZAR GUIA ITENS' with 5 in the
            // numeric slot, while the retentions save label uses a client handler. Its visibility
            // is also taken from a variable.
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravaritens_Internalname, lblTxthtmlgravaritens_Caption, "", "", lblTxthtmlgravaritens_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA ITENS\\'."+"'", "", "", 5, "", lblTxthtmlgravaritens_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divSctbtadditem_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 560,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The items add button passes a literal 1 for visibility, so unlike the other add
            // buttons in this method it cannot be hidden through a variable. It raises 'ADICIONAR
            // ITEM'.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionaritem_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionaritem_Jsonclick, 5, "Agregar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR ITEM\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Grid Control  */
            GriditehtmlContainer.SetWrapped(nGXWrapped);
            // The items grid, id 563, follows the same wrapped and non-wrapped choice as the
            // retentions grid. It reads the same nGXWrapped value set just before.
            if ( GriditehtmlContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid value 563 is the number wbEnd must hold for the block that
               // closes this table to run.
               context.WriteHtmlText( "<div id=\""+"GriditehtmlContainerDivS"+"\" data-gxgridid=\"563\">") ;
               sStyleString = "";
               if ( subGriditehtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGriditehtml_Internalname, subGriditehtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-class rule as the retentions grid, applied to the subGriditehtml
               // fields. An empty subGriditehtml_Class leaves Linesclass unchanged.
               if ( subGriditehtml_Backcolorstyle == 0 )
               {
                  subGriditehtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGriditehtml_Class) > 0 )
                  {
                     subGriditehtml_Linesclass = subGriditehtml_Class+"Title";
                  }
               }
               else
               {
                  subGriditehtml_Titlebackstyle = 1;
                  if ( subGriditehtml_Backcolorstyle == 1 )
                  {
                     subGriditehtml_Titlebackcolor = subGriditehtml_Allbackcolor;
                     if ( StringUtil.Len( subGriditehtml_Class) > 0 )
                     {
                        subGriditehtml_Linesclass = subGriditehtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGriditehtml_Class) > 0 )
                     {
                        subGriditehtml_Linesclass = subGriditehtml_Class+"Title";
                     }
                  }
               }
               // The narrow first header has an empty title. It lines up with the first column
               // added below, AV194ItemDelHTML, which also carries a Jsonclick.
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGriditehtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The item sequence header is always hidden. Its column is formatted with 3 digits,
               // so sequence values up to 999 fit.
               context.WriteHtmlText( "<th align=\"right\"  width=88px class=\""+subGriditehtml_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "aux CFEIte Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The four visible item headers are each 570px wide and left aligned, with an empty
               // style attribute, so none of them can be hidden from here.
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGriditehtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Nombre") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGriditehtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Cantidad") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGriditehtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor Unitario") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGriditehtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor total del Ítem") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GriditehtmlContainer.AddObjectProperty("GridName", "Griditehtml");
            }
            else
            {
               // The non-wrapped items container gets the same grid-level properties as the
               // retentions container. Only the grid name, header and the sub-prefixed settings
               // differ.
               GriditehtmlContainer.AddObjectProperty("GridName", "Griditehtml");
               GriditehtmlContainer.AddObjectProperty("Header", subGriditehtml_Header);
               GriditehtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GriditehtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Backcolorstyle), 1, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Visible), 5, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Width), 9, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("CmpContext", "");
               GriditehtmlContainer.AddObjectProperty("InMasterPage", "false");
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The delete column's Jsonclick is right-trimmed with RTrim before being added,
               // while its value AV194ItemDelHTML is passed as it is.
               GriditehtmlColumn.AddObjectProperty("Value", AV194ItemDelHTML);
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavItemdelhtml_Enabled), 5, 0, ".", "")));
               GriditehtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavItemdelhtml_Jsonclick));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV203auxCFEIteSeq is the only numeric value in this grid. The name, quantity,
               // unit value and item total columns pass their ...HTML variables as strings without
               // formatting.
               GriditehtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV203auxCFEIteSeq), 3, 0, ".", "")));
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAuxcfeiteseq_Enabled), 5, 0, ".", "")));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // None of the item columns sends a Visible property, which fits the header row
               // where no item column has a visibility toggle.
               GriditehtmlColumn.AddObjectProperty("Value", AV195CFEIteNomeHTML);
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitenomehtml_Enabled), 5, 0, ".", "")));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriditehtmlColumn.AddObjectProperty("Value", AV196CFEIteQuantidadeHTML);
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitequantidadehtml_Enabled), 5, 0, ".", "")));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriditehtmlColumn.AddObjectProperty("Value", AV197CFEIteValUnitarioHTML);
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitevalunitariohtml_Enabled), 5, 0, ".", "")));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriditehtmlColumn.AddObjectProperty("Value", AV198CFEIteValItemHTML);
               GriditehtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitevalitemhtml_Enabled), 5, 0, ".", "")));
               GriditehtmlContainer.AddColumnProperties(GriditehtmlColumn);
               GriditehtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Selectedindex), 4, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Allowselection), 1, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Selectioncolor), 9, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Allowhovering), 1, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Hoveringcolor), 9, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Allowcollapsing), 1, 0, ".", "")));
               GriditehtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriditehtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs in the call where wbEnd is 563. It closes the items grid and continues
         // through the subtotal box, its add button and the opening of subtotal grid 586.
         if ( wbEnd == 563 )
         {
            // Resetting wbEnd here again keeps the later checks (586 and on) from running in the
            // same call.
            wbEnd = 0;
            // The items record count is derived the same way, from the row index minus one. An
            // index of 1 gives a count of 0.
            nRC_GXsfl_563 = (int)(nGXsfl_563_idx-1);
            if ( GriditehtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGriditehtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GriditehtmlContainerDiv\" "+sStyleString+"></div>") ;
               // The items container is registered under "_Griditehtml". Each grid uses its own
               // key, so the responses for different grids are kept apart.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Griditehtml", GriditehtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriditehtmlContainerData", GriditehtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriditehtmlContainerDataV", GriditehtmlContainer.GridValuesHidden());
               }
               else
               {
                  // For a full page request, the items grid values go out in a raw hidden input
                  // named "GriditehtmlContainerDataV".
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GriditehtmlContainerDataV\" value='"+GriditehtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This row holds the two item messages side by side. Its cell is given a fixed 21px
            // height.
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:21px")+"\">") ;
            // The "mandatory item" label takes its caption and visibility from variables.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgitemobrigatorio_Internalname, lblTxtmsgitemobrigatorio_Caption, "", "", lblTxtmsgitemobrigatorio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgitemobrigatorio_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            // This label has fixed text, "Ningún ítem informado.", shown or hidden through
            // lblTxtmsgitem_Visible. It passes 0 in the slot where the mandatory-item label passes
            // 1.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgitem_Internalname, "Ningún ítem informado.", "", "", lblTxtmsgitem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgitem_Visible, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            // The subtotal title box opens with literal visibility 1, like the retentions box.
            GxWebStd.gx_div_start( context, divDiv_box6_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle6_Internalname, lblTxtsubtitle6_Caption, "", "", lblTxtsubtitle6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // The subtotal edit label raises the server event 'SUBTO' with 5 in the numeric slot.
            // The retentions and items edit labels instead call client handlers.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapissubto_Internalname, lblTxthtmllapissubto_Caption, "", "", lblTxthtmllapissubto_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'SUBTO\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            // The subtotal save label raises 'ATUALIZAR GUIA SUBTO'. Both subtotal labels are
            // always visible.
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarsubto_Internalname, lblTxthtmlgravarsubto_Caption, "", "", lblTxthtmlgravarsubto_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA SUBTO\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divSctbtaddsubto_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 583,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The subtotal add button raises 'ADICIONAR SUBTO'. Its visibility comes from
            // bttBtnadicionarsubto_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionarsubto_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionarsubto_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnadicionarsubto_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR SUBTO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Grid Control  */
            GridsubtohtmlContainer.SetWrapped(nGXWrapped);
            // The subtotal display grid, id 586, opens here. Its editable twin, grid 592, is
            // written into the same cell by the next segment, so the cell stays open across both
            // grids.
            if ( GridsubtohtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridsubtohtmlContainerDivS"+"\" data-gxgridid=\"586\">") ;
               sStyleString = "";
               if ( subGridsubtohtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridsubtohtml_Internalname, subGridsubtohtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridsubtohtml_Backcolorstyle == 0 )
               {
                  subGridsubtohtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridsubtohtml_Class) > 0 )
                  {
                     subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Title";
                  }
               }
               else
               {
                  subGridsubtohtml_Titlebackstyle = 1;
                  if ( subGridsubtohtml_Backcolorstyle == 1 )
                  {
                     subGridsubtohtml_Titlebackcolor = subGridsubtohtml_Allbackcolor;
                     if ( StringUtil.Len( subGridsubtohtml_Class) > 0 )
                     {
                        subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridsubtohtml_Class) > 0 )
                     {
                        subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Title";
                     }
                  }
               }
               // The empty-titled first header matches the AV132SubtoDelHTML column, which carries
               // a Jsonclick like the item delete column.
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridsubtohtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The hidden 128px header matches AV237HTMLCFESubTotSeq, which is formatted with 3
               // digits.
               context.WriteHtmlText( "<th align=\"right\"  width=128px class=\""+subGridsubtohtml_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "HTMLCFESub Tot Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Number, description and value headers are left aligned with nowrap. In the
               // editable subtotal grid the number and value headers are right aligned instead.
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridsubtohtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Numero") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridsubtohtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridsubtohtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
            }
            else
            {
               GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
               GridsubtohtmlContainer.AddObjectProperty("Header", subGridsubtohtml_Header);
               GridsubtohtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridsubtohtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Backcolorstyle), 1, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Visible), 5, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Width), 9, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("CmpContext", "");
               GridsubtohtmlContainer.AddObjectProperty("InMasterPage", "false");
               GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridsubtohtmlColumn.AddObjectProperty("Value", AV132SubtoDelHTML);
               GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubtodelhtml_Enabled), 5, 0, ".", "")));
               GridsubtohtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavSubtodelhtml_Jsonclick));
               GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
               GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The display grid's sequence comes from AV237HTMLCFESubTotSeq, a different
               // variable from the editable grid's AV137CFESubTotSeq.
               GridsubtohtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV237HTMLCFESubTotSeq), 3, 0, ".", "")));
               GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfesubtotseq_Enabled), 5, 0, ".", "")));
               GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
               GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The number, description and value columns carry the ...HTML string variables
               // unformatted. The editable grid formats its numeric counterparts instead.
               GridsubtohtmlColumn.AddObjectProperty("Value", AV134CFESubTotNroHTML);
               GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotnrohtml_Enabled), 5, 0, ".", "")));
               GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
               GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridsubtohtmlColumn.AddObjectProperty("Value", AV133CFESubTotDescHTML);
               GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotdeschtml_Enabled), 5, 0, ".", "")));
               GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
               GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridsubtohtmlColumn.AddObjectProperty("Value", AV135CFESubTotValHTML);
               GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotvalhtml_Enabled), 5, 0, ".", "")));
               GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
               GridsubtohtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Selectedindex), 4, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowselection), 1, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Selectioncolor), 9, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowhovering), 1, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Hoveringcolor), 9, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowcollapsing), 1, 0, ".", "")));
               GridsubtohtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 586. It closes the subtotal display grid and, without
         // closing the cell, opens the editable subtotal grid 592 right after it.
         if ( wbEnd == 586 )
         {
            wbEnd = 0;
            // Count for grid 586, equal to its row index minus one.
            nRC_GXsfl_586 = (int)(nGXsfl_586_idx-1);
            if ( GridsubtohtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridsubtohtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridsubtohtmlContainerDiv\" "+sStyleString+"></div>") ;
               // The display grid is registered as "_Gridsubtohtml". The editable grid that
               // follows uses "_Gridsubtoedit".
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridsubtohtml", GridsubtohtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridsubtohtmlContainerData", GridsubtohtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridsubtohtmlContainerDataV", GridsubtohtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridsubtohtmlContainerDataV\" value='"+GridsubtohtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Grid Control  */
            GridsubtoeditContainer.SetWrapped(nGXWrapped);
            // The editable subtotal grid opens in the same cell as the display grid. No </td> is
            // written between them, so both sit in one cell.
            if ( GridsubtoeditContainer.GetWrapped() == 1 )
            {
               // Its wrapper carries data-gxgridid 592, the value wbEnd must hold for the next
               // block to close this table.
               context.WriteHtmlText( "<div id=\""+"GridsubtoeditContainerDivS"+"\" data-gxgridid=\"592\">") ;
               sStyleString = "";
               if ( subGridsubtoedit_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridsubtoedit_Internalname, subGridsubtoedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-class rule applied to the subGridsubtoedit fields.
               if ( subGridsubtoedit_Backcolorstyle == 0 )
               {
                  subGridsubtoedit_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridsubtoedit_Class) > 0 )
                  {
                     subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Title";
                  }
               }
               else
               {
                  subGridsubtoedit_Titlebackstyle = 1;
                  if ( subGridsubtoedit_Backcolorstyle == 1 )
                  {
                     subGridsubtoedit_Titlebackcolor = subGridsubtoedit_Allbackcolor;
                     if ( StringUtil.Len( subGridsubtoedit_Class) > 0 )
                     {
                        subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridsubtoedit_Class) > 0 )
                     {
                        subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Title";
                     }
                  }
               }
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridsubtoedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The editable grid's sequence header is 94px and always hidden, matching
               // AV137CFESubTotSeq, which is formatted with 3 digits.
               context.WriteHtmlText( "<th align=\"right\"  width=94px class=\""+subGridsubtoedit_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFESub Tot Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The number and value headers are right aligned here, matching columns that are
               // sent as formatted numbers. The description header stays left aligned.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridsubtoedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Numero") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridsubtoedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridsubtoedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
            }
            else
            {
               GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
               GridsubtoeditContainer.AddObjectProperty("Header", subGridsubtoedit_Header);
               GridsubtoeditContainer.AddObjectProperty("Class", "Grid tab_master");
               GridsubtoeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Backcolorstyle), 1, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Visible), 5, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Width), 9, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("CmpContext", "");
               GridsubtoeditContainer.AddObjectProperty("InMasterPage", "false");
               GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The editable grid's first column is AV236SubtoDel with its right-trimmed
               // Jsonclick, paired with the empty-titled 17px header.
               GridsubtoeditColumn.AddObjectProperty("Value", AV236SubtoDel);
               GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubtodel_Enabled), 5, 0, ".", "")));
               GridsubtoeditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavSubtodel_Jsonclick));
               GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
               GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridsubtoeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV137CFESubTotSeq), 3, 0, ".", "")));
               GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotseq_Enabled), 5, 0, ".", "")));
               GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
               GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV78CFESubTotNumero is formatted with 2 digits and no decimals, so numbers above
               // 99 would not fit the field.
               GridsubtoeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78CFESubTotNumero), 2, 0, ".", "")));
               GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotnumero_Enabled), 5, 0, ".", "")));
               GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
               GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridsubtoeditColumn.AddObjectProperty("Value", AV79CFESubTotDescricao);
               GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotdescricao_Enabled), 5, 0, ".", "")));
               GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
               GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV81CFESubTotValor uses length 22 and 2 decimals, the same format as the
               // retentions value, so 7 is sent as "7.00".
               GridsubtoeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV81CFESubTotValor, 22, 2, ".", "")));
               GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotvalor_Enabled), 5, 0, ".", "")));
               GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
               GridsubtoeditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Selectedindex), 4, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowselection), 1, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Selectioncolor), 9, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowhovering), 1, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Hoveringcolor), 9, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowcollapsing), 1, 0, ".", "")));
               GridsubtoeditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 592. It closes the editable subtotal grid and the shared
         // cell, writes the subtotal message, then the discount/surcharge box and its first grid,
         // 613.
         if ( wbEnd == 592 )
         {
            wbEnd = 0;
            // Count for grid 592, derived from its own row index, separate from the display grid's
            // count.
            nRC_GXsfl_592 = (int)(nGXsfl_592_idx-1);
            if ( GridsubtoeditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridsubtoedit_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridsubtoeditContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridsubtoedit", GridsubtoeditContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridsubtoeditContainerData", GridsubtoeditContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridsubtoeditContainerDataV", GridsubtoeditContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridsubtoeditContainerDataV\" value='"+GridsubtoeditContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Only now is the cell holding both subtotal grids closed.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The subtotal empty message has fixed text and is controlled only by
            // lblTxtmsgsubtotal_Visible.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgsubtotal_Internalname, "Ningún sub-total informado.", "", "", lblTxtmsgsubtotal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgsubtotal_Visible, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The discount/surcharge title box starts here. Its edit and save labels raise server
            // events, like the subtotal box.
            GxWebStd.gx_div_start( context, divDiv_box7_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle7_Internalname, lblTxtsubtitle7_Caption, "", "", lblTxtsubtitle7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            // The edit label raises 'DESCO' and the save label below raises 'ATUALIZAR GUIA
            // DESCO', both with 5 in the numeric slot and literal visibility 1.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisdesco_Internalname, lblTxthtmllapisdesco_Caption, "", "", lblTxthtmllapisdesco_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DESCO\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravardesco_Internalname, lblTxthtmlgravardesco_Caption, "", "", lblTxthtmlgravardesco_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA DESCO\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divSctbtadddescadi_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 610,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The discount add button raises 'ADICIONAR DESCADI'. Its visibility comes from
            // bttBtnadicionardescadi_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionardescadi_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionardescadi_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnadicionardescadi_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR DESCADI\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Grid Control  */
            GriddescadihtmlContainer.SetWrapped(nGXWrapped);
            // The discount display grid, id 613, opens here. The editable discount grid 622
            // follows in the same cell.
            if ( GriddescadihtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GriddescadihtmlContainerDivS"+"\" data-gxgridid=\"613\">") ;
               sStyleString = "";
               if ( subGriddescadihtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGriddescadihtml_Internalname, subGriddescadihtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGriddescadihtml_Backcolorstyle == 0 )
               {
                  subGriddescadihtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
                  {
                     subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Title";
                  }
               }
               else
               {
                  subGriddescadihtml_Titlebackstyle = 1;
                  if ( subGriddescadihtml_Backcolorstyle == 1 )
                  {
                     subGriddescadihtml_Titlebackcolor = subGriddescadihtml_Allbackcolor;
                     if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
                     {
                        subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGriddescadihtml_Class) > 0 )
                     {
                        subGriddescadihtml_Linesclass = subGriddescadihtml_Class+"Title";
                     }
                  }
               }
               // Unlike the subtotal grids, this grid puts the hidden sequence header first and
               // the empty-titled delete header second. The columns below are added in the same
               // order: AV238HTMLCFEDescAdiSeq, then AV144DescAdiDelHTML.
               context.WriteHtmlText( "<th align=\"right\"  width=134px class=\""+subGriddescadihtml_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "HTMLCFEDesc Adi Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The movement-type header has a fixed width of 150px. The other visible headers in
               // this grid use nowrap instead of a width.
               context.WriteHtmlText( "<th align=\"left\"  width=150px class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de Movimiento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Indicador de Facturación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGriddescadihtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
            }
            else
            {
               GriddescadihtmlContainer.AddObjectProperty("GridName", "Griddescadihtml");
               GriddescadihtmlContainer.AddObjectProperty("Header", subGriddescadihtml_Header);
               GriddescadihtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GriddescadihtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Backcolorstyle), 1, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Visible), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Width), 9, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("CmpContext", "");
               GriddescadihtmlContainer.AddObjectProperty("InMasterPage", "false");
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The display sequence AV238HTMLCFEDescAdiSeq is formatted with 3 digits.
               GriddescadihtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV238HTMLCFEDescAdiSeq), 3, 0, ".", "")));
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfedescadiseq_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV144DescAdiDelHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDescadidelhtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavDescadidelhtml_Jsonclick));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Code, value, type, movement type, billing indicator and description are passed as
               // the ...HTML strings without formatting.
               GriddescadihtmlColumn.AddObjectProperty("Value", AV146CFEDescAdiCodigoHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadicodigohtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV148CFEDescAdiValorHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadivalorhtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV149CFEDescAdiTipoHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescaditipohtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV150CFEDescAdiTipMovimentoHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescaditipmovimentohtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV151CFEDescAdiIndFaturacaoHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadiindfaturacaohtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadihtmlColumn.AddObjectProperty("Value", AV152CFEDescAdiDescricaoHTML);
               GriddescadihtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadidescricaohtml_Enabled), 5, 0, ".", "")));
               GriddescadihtmlContainer.AddColumnProperties(GriddescadihtmlColumn);
               GriddescadihtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Selectedindex), 4, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowselection), 1, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Selectioncolor), 9, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowhovering), 1, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Hoveringcolor), 9, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Allowcollapsing), 1, 0, ".", "")));
               GriddescadihtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadihtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 613. It closes the discount display grid and, in the same
         // cell, opens the editable discount grid 622.
         if ( wbEnd == 613 )
         {
            wbEnd = 0;
            // Count for grid 613, its row index minus one.
            nRC_GXsfl_613 = (int)(nGXsfl_613_idx-1);
            if ( GriddescadihtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGriddescadihtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GriddescadihtmlContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Griddescadihtml", GriddescadihtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddescadihtmlContainerData", GriddescadihtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddescadihtmlContainerDataV", GriddescadihtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GriddescadihtmlContainerDataV\" value='"+GriddescadihtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Grid Control  */
            GriddescadieditContainer.SetWrapped(nGXWrapped);
            // The editable discount grid carries data-gxgridid 622.
            if ( GriddescadieditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GriddescadieditContainerDivS"+"\" data-gxgridid=\"622\">") ;
               sStyleString = "";
               if ( subGriddescadiedit_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGriddescadiedit_Internalname, subGriddescadiedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-class rule applied to the subGriddescadiedit fields.
               if ( subGriddescadiedit_Backcolorstyle == 0 )
               {
                  subGriddescadiedit_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
                  {
                     subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Title";
                  }
               }
               else
               {
                  subGriddescadiedit_Titlebackstyle = 1;
                  if ( subGriddescadiedit_Backcolorstyle == 1 )
                  {
                     subGriddescadiedit_Titlebackcolor = subGriddescadiedit_Allbackcolor;
                     if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
                     {
                        subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGriddescadiedit_Class) > 0 )
                     {
                        subGriddescadiedit_Linesclass = subGriddescadiedit_Class+"Title";
                     }
                  }
               }
               // Here the delete header comes first and the hidden sequence second, the reverse of
               // the display grid. The columns below keep this order: AV239DescAdiDel, then
               // AV147CFEDescAdiSeq.
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=100px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEDesc Adi Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The editable headers have fixed widths, from 28px for the code up to 180px for
               // the billing indicator. The display grid uses nowrap instead.
               context.WriteHtmlText( "<th align=\"right\"  width=28px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=70px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=45px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=150px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de movimiento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=180px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Indicador de Facturación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=120px class=\""+subGriddescadiedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
            }
            else
            {
               GriddescadieditContainer.AddObjectProperty("GridName", "Griddescadiedit");
               GriddescadieditContainer.AddObjectProperty("Header", subGriddescadiedit_Header);
               GriddescadieditContainer.AddObjectProperty("Class", "Grid tab_master");
               GriddescadieditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Backcolorstyle), 1, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Visible), 5, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Width), 9, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("CmpContext", "");
               GriddescadieditContainer.AddObjectProperty("InMasterPage", "false");
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", AV239DescAdiDel);
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDescadidel_Enabled), 5, 0, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavDescadidel_Jsonclick));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CFEDescAdiSeq), 3, 0, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadiseq_Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV84CFEDescAdiCodigo is formatted with 3 digits. The value that follows uses
               // length 22 with 2 decimals.
               GriddescadieditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV84CFEDescAdiCodigo), 3, 0, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadicodigo_Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV86CFEDescAdiValor, 22, 2, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadivalor_Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The type, movement-type and billing-indicator columns take their Enabled state
               // from combo controls (cmbav...) rather than edtav fields. Type is formatted with 1
               // digit, the billing indicator with 2, and the movement type is passed as a string.
               GriddescadieditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85CFEDescAdiTipo), 1, 0, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescaditipo.Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", AV82CFEDescAdiTipMovimento);
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescaditipmovimento.Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0, ".", "")));
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfedescadiindfaturacao.Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GriddescadieditColumn.AddObjectProperty("Value", AV83CFEDescAdiDescricao);
               GriddescadieditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfedescadidescricao_Enabled), 5, 0, ".", "")));
               GriddescadieditContainer.AddColumnProperties(GriddescadieditColumn);
               GriddescadieditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Selectedindex), 4, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowselection), 1, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Selectioncolor), 9, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowhovering), 1, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Hoveringcolor), 9, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Allowcollapsing), 1, 0, ".", "")));
               GriddescadieditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddescadiedit_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 622. It closes the editable discount grid and the shared
         // cell, writes the discount message and the payment-method box, and opens grid 646.
         if ( wbEnd == 622 )
         {
            wbEnd = 0;
            // Count for grid 622, its row index minus one.
            nRC_GXsfl_622 = (int)(nGXsfl_622_idx-1);
            if ( GriddescadieditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGriddescadiedit_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GriddescadieditContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Griddescadiedit", GriddescadieditContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddescadieditContainerData", GriddescadieditContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GriddescadieditContainerDataV", GriddescadieditContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GriddescadieditContainerDataV\" value='"+GriddescadieditContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The discount empty message has fixed text and is shown or hidden by
            // lblTxtmsgdescontos_Visible.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgdescontos_Internalname, "Ningún descuento o recargo informado.", "", "", lblTxtmsgdescontos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgdescontos_Visible, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The payment-method title box raises 'MEIPG' from its edit label and 'ATUALIZAR GUIA
            // MEIPG' from its save label.
            GxWebStd.gx_div_start( context, divDiv_box8_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle8_Internalname, lblTxtsubtitle8_Caption, "", "", lblTxtsubtitle8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapismeipg_Internalname, lblTxthtmllapismeipg_Caption, "", "", lblTxthtmllapismeipg_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'MEIPG\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarmeipg_Internalname, lblTxthtmlgravarmeipg_Caption, "", "", lblTxthtmlgravarmeipg_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA MEIPG\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divSctbtaddmeiopago_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 643,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The payment-method add button raises 'ADICIONAR MEIOPAGO'. Its visibility comes from
            // bttBtnadicionarmeiopago_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionarmeiopago_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionarmeiopago_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnadicionarmeiopago_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR MEIOPAGO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // This is the only grid cell in the method that starts with an empty paragraph before
            // its grid.
            context.WriteHtmlText( "<p></p>") ;
            /*  Grid Control  */
            GridmeipghtmlContainer.SetWrapped(nGXWrapped);
            // The payment-method display grid, id 646, opens here. The editable payment-method
            // grid 653 follows in the same cell.
            if ( GridmeipghtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridmeipghtmlContainerDivS"+"\" data-gxgridid=\"646\">") ;
               sStyleString = "";
               if ( subGridmeipghtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridmeipghtml_Internalname, subGridmeipghtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridmeipghtml_Backcolorstyle == 0 )
               {
                  subGridmeipghtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridmeipghtml_Class) > 0 )
                  {
                     subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Title";
                  }
               }
               else
               {
                  subGridmeipghtml_Titlebackstyle = 1;
                  if ( subGridmeipghtml_Backcolorstyle == 1 )
                  {
                     subGridmeipghtml_Titlebackcolor = subGridmeipghtml_Allbackcolor;
                     if ( StringUtil.Len( subGridmeipghtml_Class) > 0 )
                     {
                        subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridmeipghtml_Class) > 0 )
                     {
                        subGridmeipghtml_Linesclass = subGridmeipghtml_Class+"Title";
                     }
                  }
               }
               // The hidden sequence header comes first and the empty delete header second,
               // matching AV234HTMLCFEMeioPagSeq and then AV166MeioPagDelHTML below.
               context.WriteHtmlText( "<th align=\"right\"  width=136px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "HTMLCFEMeio Pag Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The four visible headers are each 570px wide, like the item display grid.
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridmeipghtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
            }
            else
            {
               GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
               GridmeipghtmlContainer.AddObjectProperty("Header", subGridmeipghtml_Header);
               GridmeipghtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridmeipghtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Backcolorstyle), 1, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Visible), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Width), 9, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("CmpContext", "");
               GridmeipghtmlContainer.AddObjectProperty("InMasterPage", "false");
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV234HTMLCFEMeioPagSeq is formatted with 3 digits. The code, description, order
               // and value columns pass their ...HTML strings as they are.
               GridmeipghtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV234HTMLCFEMeioPagSeq), 3, 0, ".", "")));
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfemeiopagseq_Enabled), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipghtmlColumn.AddObjectProperty("Value", AV166MeioPagDelHTML);
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMeiopagdelhtml_Enabled), 5, 0, ".", "")));
               GridmeipghtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavMeiopagdelhtml_Jsonclick));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipghtmlColumn.AddObjectProperty("Value", AV159CFEMeioPagCodigoHTML);
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagcodigohtml_Enabled), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipghtmlColumn.AddObjectProperty("Value", AV160CFEMeioPagDescricaoHTML);
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagdescricaohtml_Enabled), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipghtmlColumn.AddObjectProperty("Value", AV161CFEMeioPagOrdemHTML);
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagordemhtml_Enabled), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipghtmlColumn.AddObjectProperty("Value", AV162CFEMeioPagValorHTML);
               GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagvalorhtml_Enabled), 5, 0, ".", "")));
               GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
               GridmeipghtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Selectedindex), 4, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowselection), 1, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Selectioncolor), 9, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowhovering), 1, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Hoveringcolor), 9, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowcollapsing), 1, 0, ".", "")));
               GridmeipghtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 646. It closes the payment-method display grid and opens
         // editable grid 653 in the same cell.
         if ( wbEnd == 646 )
         {
            wbEnd = 0;
            // Count for grid 646, its row index minus one.
            nRC_GXsfl_646 = (int)(nGXsfl_646_idx-1);
            if ( GridmeipghtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridmeipghtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridmeipghtmlContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridmeipghtml", GridmeipghtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridmeipghtmlContainerData", GridmeipghtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridmeipghtmlContainerDataV", GridmeipghtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridmeipghtmlContainerDataV\" value='"+GridmeipghtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Grid Control  */
            GridmeipgeditContainer.SetWrapped(nGXWrapped);
            // The editable payment-method grid carries data-gxgridid 653.
            if ( GridmeipgeditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridmeipgeditContainerDivS"+"\" data-gxgridid=\"653\">") ;
               sStyleString = "";
               if ( subGridmeipgedit_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridmeipgedit_Internalname, subGridmeipgedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-class rule applied to the subGridmeipgedit fields.
               if ( subGridmeipgedit_Backcolorstyle == 0 )
               {
                  subGridmeipgedit_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridmeipgedit_Class) > 0 )
                  {
                     subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Title";
                  }
               }
               else
               {
                  subGridmeipgedit_Titlebackstyle = 1;
                  if ( subGridmeipgedit_Backcolorstyle == 1 )
                  {
                     subGridmeipgedit_Titlebackcolor = subGridmeipgedit_Allbackcolor;
                     if ( StringUtil.Len( subGridmeipgedit_Class) > 0 )
                     {
                        subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridmeipgedit_Class) > 0 )
                     {
                        subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Title";
                     }
                  }
               }
               // Delete header first, then the hidden 102px sequence header, matching
               // AV232MeioPagDel and AV157CFEMeioPagSeq.
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=102px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEMeio Pag Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Code, order and value headers are right aligned for the formatted numeric
               // columns. The 360px description header is left aligned.
               context.WriteHtmlText( "<th align=\"right\"  width=50px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=360px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Descripción") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=50px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Orden") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=164px class=\""+subGridmeipgedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridmeipgeditContainer.AddObjectProperty("GridName", "Gridmeipgedit");
            }
            else
            {
               GridmeipgeditContainer.AddObjectProperty("GridName", "Gridmeipgedit");
               GridmeipgeditContainer.AddObjectProperty("Header", subGridmeipgedit_Header);
               GridmeipgeditContainer.AddObjectProperty("Class", "Grid tab_master");
               GridmeipgeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Backcolorstyle), 1, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Visible), 5, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Width), 9, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("CmpContext", "");
               GridmeipgeditContainer.AddObjectProperty("InMasterPage", "false");
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipgeditColumn.AddObjectProperty("Value", AV232MeioPagDel);
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMeiopagdel_Enabled), 5, 0, ".", "")));
               GridmeipgeditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavMeiopagdel_Jsonclick));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence and the code (AV156CFEMeioPagCodigo) each use 3 digits. The order
               // uses 2 digits and the value 22 with 2 decimals, so an order above 99 would not
               // fit its field.
               GridmeipgeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV157CFEMeioPagSeq), 3, 0, ".", "")));
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagseq_Enabled), 5, 0, ".", "")));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipgeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV156CFEMeioPagCodigo), 3, 0, ".", "")));
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagcodigo_Enabled), 5, 0, ".", "")));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipgeditColumn.AddObjectProperty("Value", AV88CFEMeioPagDescricao);
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagdescricao_Enabled), 5, 0, ".", "")));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipgeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158CFEMeioPagOrdem), 2, 0, ".", "")));
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagordem_Enabled), 5, 0, ".", "")));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridmeipgeditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV89CFEMeioPagValor, 22, 2, ".", "")));
               GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagvalor_Enabled), 5, 0, ".", "")));
               GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
               GridmeipgeditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Selectedindex), 4, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowselection), 1, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Selectioncolor), 9, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowhovering), 1, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Hoveringcolor), 9, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowcollapsing), 1, 0, ".", "")));
               GridmeipgeditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 653. It closes the editable payment-method grid and the
         // shared cell, writes the payment-method messages and the reference box, and opens grid
         // 676.
         if ( wbEnd == 653 )
         {
            wbEnd = 0;
            // Count for grid 653, its row index minus one.
            nRC_GXsfl_653 = (int)(nGXsfl_653_idx-1);
            if ( GridmeipgeditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridmeipgedit_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridmeipgeditContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridmeipgedit", GridmeipgeditContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridmeipgeditContainerData", GridmeipgeditContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridmeipgeditContainerDataV", GridmeipgeditContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridmeipgeditContainerDataV\" value='"+GridmeipgeditContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The first message states that payment methods are required when the invoice total
            // exceeds 40.000 UI. It is shown only when lblTxtmsgerroformapago_Visible allows it,
            // and the code here does not compare any total.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgerroformapago_Internalname, "Cuando el monto total de la factura supera 40.000 UI es obligatorio informar los Medios de Pago", "", "", lblTxtmsgerroformapago_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgerroformapago_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            // The payment-method empty message shares the cell with the requirement message. Each
            // has its own visibility flag, so either one, both or neither can show.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgmeipg_Internalname, "Ningún medio de pago informado.", "", "", lblTxtmsgmeipg_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgmeipg_Visible, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The reference title box raises 'REFER' from its edit label and 'ATUALIZAR GUIA
            // REFER' from its save label.
            GxWebStd.gx_div_start( context, divDiv_box9_Internalname, 1, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtsubtitle9_Internalname, lblTxtsubtitle9_Caption, "", "", lblTxtsubtitle9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapisrefer_Internalname, lblTxthtmllapisrefer_Caption, "", "", lblTxthtmllapisrefer_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'REFER\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarrefer_Internalname, lblTxthtmlgravarrefer_Caption, "", "", lblTxthtmlgravarrefer_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA REFER\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            GxWebStd.gx_div_start( context, divSctbtaddrefer_Internalname, 1, 0, "px", 0, "px", "Section", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 673,'',false,'',0)\"";
            ClassString = "btn-primario";
            StyleString = "";
            // The reference add button raises 'ADICIONAR REFER'. Its visibility comes from
            // bttBtnadicionarrefer_Visible.
            GxWebStd.gx_button_ctrl( context, bttBtnadicionarrefer_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(538), 3, 0)+",null);", "Agregar", bttBtnadicionarrefer_Jsonclick, 5, "Agregar", "", StyleString, ClassString, bttBtnadicionarrefer_Visible, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ADICIONAR REFER\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            /*  Grid Control  */
            GridreferhtmlContainer.SetWrapped(nGXWrapped);
            // The reference display grid, id 676, opens here. The editable reference grid 685
            // follows in the same cell.
            if ( GridreferhtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridreferhtmlContainerDivS"+"\" data-gxgridid=\"676\">") ;
               sStyleString = "";
               if ( subGridreferhtml_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridreferhtml_Internalname, subGridreferhtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subGridreferhtml_Backcolorstyle == 0 )
               {
                  subGridreferhtml_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridreferhtml_Class) > 0 )
                  {
                     subGridreferhtml_Linesclass = subGridreferhtml_Class+"Title";
                  }
               }
               else
               {
                  subGridreferhtml_Titlebackstyle = 1;
                  if ( subGridreferhtml_Backcolorstyle == 1 )
                  {
                     subGridreferhtml_Titlebackcolor = subGridreferhtml_Allbackcolor;
                     if ( StringUtil.Len( subGridreferhtml_Class) > 0 )
                     {
                        subGridreferhtml_Linesclass = subGridreferhtml_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridreferhtml_Class) > 0 )
                     {
                        subGridreferhtml_Linesclass = subGridreferhtml_Class+"Title";
                     }
                  }
               }
               // The hidden sequence header comes before the empty delete header, matching
               // AV241HTMLCFERefSeq and AV183ReferDelHTML below.
               context.WriteHtmlText( "<th align=\"right\"  width=103px class=\""+subGridreferhtml_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "HTMLCFERef Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The six visible reference headers (date, global indicator, reason, number,
               // series, type) are each 570px wide.
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Indicador Ref. global") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Motivo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Numero") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Serie") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferhtml_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
            }
            else
            {
               GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
               GridreferhtmlContainer.AddObjectProperty("Header", subGridreferhtml_Header);
               GridreferhtmlContainer.AddObjectProperty("Class", "Grid tab_master");
               GridreferhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Backcolorstyle), 1, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Visible), 5, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Width), 9, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("CmpContext", "");
               GridreferhtmlContainer.AddObjectProperty("InMasterPage", "false");
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // AV241HTMLCFERefSeq is formatted with 3 digits. The date, indicator, reason,
               // number, series and type columns carry the ...HTML strings unformatted.
               GridreferhtmlColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV241HTMLCFERefSeq), 3, 0, ".", "")));
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcferefseq_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV183ReferDelHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferdelhtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReferdelhtml_Jsonclick));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV180CFERefDataHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefdatahtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV175CFERefIndGlobalHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefindglobalhtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV179CFERefMotivoHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefmotivohtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV178CFERefNroHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefnrohtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV177CFERefSerieHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefseriehtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridreferhtmlColumn.AddObjectProperty("Value", AV176CFERefTipDocHTML);
               GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfereftipdochtml_Enabled), 5, 0, ".", "")));
               GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
               GridreferhtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Selectedindex), 4, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowselection), 1, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Selectioncolor), 9, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowhovering), 1, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Hoveringcolor), 9, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowcollapsing), 1, 0, ".", "")));
               GridreferhtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 676. It closes the reference display grid and opens
         // editable grid 685 in the same cell.
         if ( wbEnd == 676 )
         {
            wbEnd = 0;
            // Count for grid 676, its row index minus one.
            nRC_GXsfl_676 = (int)(nGXsfl_676_idx-1);
            if ( GridreferhtmlContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridreferhtml_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridreferhtmlContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridreferhtml", GridreferhtmlContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridreferhtmlContainerData", GridreferhtmlContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridreferhtmlContainerDataV", GridreferhtmlContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridreferhtmlContainerDataV\" value='"+GridreferhtmlContainer.GridValuesHidden()+"'/>") ;
               }
            }
            /*  Grid Control  */
            GridrefereditContainer.SetWrapped(nGXWrapped);
            // The editable reference grid carries data-gxgridid 685, the last grid id this method
            // checks.
            if ( GridrefereditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GridrefereditContainerDivS"+"\" data-gxgridid=\"685\">") ;
               sStyleString = "";
               if ( subGridreferedit_Visible == 0 )
               {
                  sStyleString = sStyleString + "display:none;";
               }
               sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
               GxWebStd.gx_table_start( context, subGridreferedit_Internalname, subGridreferedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
               /*  Subfile titles  */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-class rule applied to the subGridreferedit fields.
               if ( subGridreferedit_Backcolorstyle == 0 )
               {
                  subGridreferedit_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGridreferedit_Class) > 0 )
                  {
                     subGridreferedit_Linesclass = subGridreferedit_Class+"Title";
                  }
               }
               else
               {
                  subGridreferedit_Titlebackstyle = 1;
                  if ( subGridreferedit_Backcolorstyle == 1 )
                  {
                     subGridreferedit_Titlebackcolor = subGridreferedit_Allbackcolor;
                     if ( StringUtil.Len( subGridreferedit_Class) > 0 )
                     {
                        subGridreferedit_Linesclass = subGridreferedit_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridreferedit_Class) > 0 )
                     {
                        subGridreferedit_Linesclass = subGridreferedit_Class+"Title";
                     }
                  }
               }
               // Delete header first, then the hidden 69px sequence header, matching AV240ReferDel
               // and AV174CFERefSeq.
               context.WriteHtmlText( "<th align=\"left\"  width=17px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=69px class=\""+subGridreferedit_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFERef Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The date, global indicator, number and type headers are right aligned. Reason and
               // series are left aligned, and each header has a fixed width.
               context.WriteHtmlText( "<th align=\"right\"  width=70px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Fecha") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=119px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Indicador Ref. global") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=570px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Motivo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=50px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Numero") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  width=29px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Serie") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  width=230px class=\""+subGridreferedit_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
            }
            else
            {
               GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
               GridrefereditContainer.AddObjectProperty("Header", subGridreferedit_Header);
               GridrefereditContainer.AddObjectProperty("Class", "Grid tab_master");
               GridrefereditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Backcolorstyle), 1, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Visible), 5, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Width), 9, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("CmpContext", "");
               GridrefereditContainer.AddObjectProperty("InMasterPage", "false");
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", AV240ReferDel);
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferdel_Enabled), 5, 0, ".", "")));
               GridrefereditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReferdel_Jsonclick));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV174CFERefSeq), 3, 0, ".", "")));
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefseq_Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The reference date is formatted with the "99/99/9999" picture through
               // context.localUtil.Format, so it is sent as two digits, two digits and four digits
               // separated by slashes.
               GridrefereditColumn.AddObjectProperty("Value", context.localUtil.Format( AV94CFERefData, "99/99/9999"));
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefdata_Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The global indicator (1 digit) and the document type (3 digits) take their
               // Enabled state from combo controls. The reference number uses 7 digits and the
               // series is passed as a string.
               GridrefereditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93CFERefIndGlobal), 1, 0, ".", "")));
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCferefindglobal.Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", AV95CFERefMotivo);
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefmotivo_Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90CFERefNro), 7, 0, ".", "")));
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefnro_Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", AV91CFERefSerie);
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefserie_Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridrefereditColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92CFERefTipDoc), 3, 0, ".", "")));
               GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfereftipdoc.Enabled), 5, 0, ".", "")));
               GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
               GridrefereditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Selectedindex), 4, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowselection), 1, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Selectioncolor), 9, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowhovering), 1, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Hoveringcolor), 9, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowcollapsing), 1, 0, ".", "")));
               GridrefereditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Collapsed), 1, 0, ".", "")));
            }
         }
         // This block runs when wbEnd is 685. It closes the editable reference grid and the shared
         // cell, writes the reference messages and the barcode title box, and then hands off to
         // wb_table11_706_6L2 with true.
         if ( wbEnd == 685 )
         {
            wbEnd = 0;
            // Count for grid 685, its row index minus one.
            nRC_GXsfl_685 = (int)(nGXsfl_685_idx-1);
            if ( GridrefereditContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               if ( subGridreferedit_Visible != 0 )
               {
                  sStyleString = "";
               }
               else
               {
                  sStyleString = " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\"GridrefereditContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridreferedit", GridrefereditContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridrefereditContainerData", GridrefereditContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GridrefereditContainerDataV", GridrefereditContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GridrefereditContainerDataV\" value='"+GridrefereditContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
            // The reference messages share a 20px cell. The mandatory-reference label has a
            // variable caption, while the empty message below has fixed text.
            GxWebStd.gx_label_ctrl( context, lblTxtmsgreferobrigatorio_Internalname, lblTxtmsgreferobrigatorio_Caption, "", "", lblTxtmsgreferobrigatorio_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgreferobrigatorio_Visible, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtmsgrefer_Internalname, "Ninguna referencia informada.", "", "", lblTxtmsgrefer_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", lblTxtmsgrefer_Visible, 1, 0, "HLP_RENVIVEL031.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The barcode title box is the only title box here whose visibility comes from a
            // variable, divDivtitcodbarra_Visible. When it is hidden, the subtitle and both labels
            // inside it go with it.
            GxWebStd.gx_div_start( context, divDivtitcodbarra_Internalname, divDivtitcodbarra_Visible, 0, "px", 0, "px", "fundo_box_painel", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbsubtitcodbarras_Internalname, lblTxbsubtitcodbarras_Caption, "", "", lblTxbsubtitcodbarras_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 2, "HLP_RENVIVEL031.htm");
            // The barcode edit label calls the client handler e746l1_client with 7 in the numeric
            // slot. The save label below raises a server event with 5.
            GxWebStd.gx_label_ctrl( context, lblTxthtmllapiscodbarra_Internalname, lblTxthtmllapiscodbarra_Caption, "", "", lblTxthtmllapiscodbarra_Jsonclick, "'"+""+"'"+",false,"+"'"+"e746l1_client"+"'", "", "", 7, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_label_ctrl( context, lblTxthtmlgravarcodbarra_Internalname, lblTxthtmlgravarcodbarra_Caption, "", "", lblTxthtmlgravarcodbarra_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ATUALIZAR GUIA CóDIGO DE BARRA\\'."+"'", "", "", 5, "", 1, 1, 1, "HLP_RENVIVEL031.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            // The row and cell opened just above are left open, so whatever wb_table11_706_6L2
            // writes with true goes inside this cell.
            wb_table11_706_6L2( true) ;
         }
         else
         {
            // This false call runs whenever wbEnd was not 685 at the final check, including a call
            // where wbgen was true and wbEnd was 0.
            wb_table11_706_6L2( false) ;
         }
      }
   }
}
