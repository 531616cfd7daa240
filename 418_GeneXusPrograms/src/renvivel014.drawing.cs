/*
 * Writes two sections of a page as HTML: a heading with a grid of retention, perception and
 * tax-credit lines, and a heading with a grid of sub-surcharge lines. Each method has two
 * independent phases. When wbgen is true it opens an outer table, writes the heading and starts
 * the grid. When the shared wbEnd field equals that grid's id (55 or 42) it closes the grid and
 * the outer table and resets wbEnd. How the grid starts depends on the container's wrapped flag:
 * wrapped grids get a literal header row, while unwrapped grids get property and column
 * descriptors that are serialized into the page. Both methods reuse the sStyleString field and end
 * by calling their matching ...e method with whether the closing phase ran.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class renvivel014 : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Emits the retention/perception/tax-credit block around grid 55. The opening phase (wbgen) and
   /// the closing phase (wbEnd == 55) are tested separately, so a call may do either phase, both,
   /// or only the final callback with false.
   /// </summary>
   protected void wb_table5_48_2H2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         // Str pads 100 to a width of 10 with no decimals, and LTrim strips the padding, so the
         // style becomes " width: 100%;". The same string is then passed to the outer table start.
         sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0) ) + "%;";
         GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         // This cell holds only the section heading. The grid gets its own row, opened just below.
         context.WriteHtmlText( "<td>") ;
         /*  Section start */
         GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock55_Internalname, "Retenciones/Percepciones/Crédito Fiscal", "", "", lblTextblock55_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL014.htm");
         /*  Section end */
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         GrditeretpercContainer.SetWrapped(nGXWrapped);
         // Wrapped mode writes the grid's table and header row directly into the HTML. Otherwise
         // only a descriptor is built here, and the closing phase outputs an empty div and hidden
         // fields instead.
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 55 matches the id tested against wbEnd in the closing phase.
            // This div stays open until that phase writes "</div>".
            context.WriteHtmlText( "<div id=\""+"GrditeretpercContainerDivS"+"\" data-gxgridid=\"55\">") ;
            sStyleString = "";
            // sStyleString is reset and rebuilt here because the outer table already used it. The
            // grid table therefore gets the same " width: 100%;" style.
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100, 10, 0) ) + "%;";
            GxWebStd.gx_table_start( context, subGrditeretperc_Internalname, subGrditeretperc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the header CSS class from the back-colour style. 0 gives class+"Title" with
            // no title background, 1 copies Allbackcolor into the title colour and gives
            // class+"UniformTitle", and any other value gives class+"Title" with title background
            // style 1. For example, class "Grid" with style 1 yields "GridUniformTitle". When the
            // class is empty, Linesclass keeps whatever value it already had.
            if ( subGrditeretperc_Backcolorstyle == 0 )
            {
               subGrditeretperc_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrditeretperc_Class) > 0 )
               {
                  subGrditeretperc_Linesclass = subGrditeretperc_Class+"Title";
               }
            }
            else
            {
               subGrditeretperc_Titlebackstyle = 1;
               if ( subGrditeretperc_Backcolorstyle == 1 )
               {
                  subGrditeretperc_Titlebackcolor = subGrditeretperc_Allbackcolor;
                  if ( StringUtil.Len( subGrditeretperc_Class) > 0 )
                  {
                     subGrditeretperc_Linesclass = subGrditeretperc_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrditeretperc_Class) > 0 )
                  {
                     subGrditeretperc_Linesclass = subGrditeretperc_Class+"Title";
                  }
               }
            }
            // The first header cell, for the sequence column, is hidden with display:none, so the
            // sequence has a column but is not shown. Each width is a padded Str value trimmed by
            // LTrim: 118 with length 4 becomes "118", giving width=118px.
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 118, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "CFEIte Ret Perc Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The visible header cells follow in the same order as the column descriptors added in
            // the unwrapped branch. A header added or moved here must be matched there.
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 237, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Retenciones/Percepciones/Crédito Fiscal") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 66, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 290, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"left"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 570, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Info. Adicional") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 66, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Tasa:") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Base Imponible") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  "+"width="+StringUtil.LTrim( StringUtil.Str( 164, 4, 0))+"px"+" "+"class=\""+subGrditeretperc_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Importe") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In wrapped mode the container receives only its name. None of the layout or column
            // properties set in the other branch are added.
            GrditeretpercContainer.AddObjectProperty("GridName", "Grditeretperc");
         }
         else
         {
            GrditeretpercContainer.AddObjectProperty("GridName", "Grditeretperc");
            // The layout values are serialized as trimmed strings with NToC. For example, 0 with
            // length 4 and no decimals becomes "0" after LTrim.
            GrditeretpercContainer.AddObjectProperty("Header", subGrditeretperc_Header);
            GrditeretpercContainer.AddObjectProperty("Class", "Grid tab_master");
            GrditeretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Backcolorstyle), 1, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Borderwidth), 4, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Width), 9, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("CmpContext", "");
            GrditeretpercContainer.AddObjectProperty("InMasterPage", "false");
            // One GXWebColumn is created per grid column and added to the container in display
            // order: sequence, retention/perception combo, code, description, additional info,
            // rate, taxable base and amount. The call to AddColumnProperties must follow the
            // column's own properties.
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sequence is formatted with 2 integer digits and no decimals, in line with the
            // header's numeric sequence column.
            GrditeretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteRetPercSeq), 2, 0, ".", "")));
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercseq_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditeretpercColumn.AddObjectProperty("Value", AV33CFEIteRetPerc);
            // This column's enabled state comes from the combo box control cmbavCfeiteretperc. The
            // other columns take theirs from edtav..._Enabled fields.
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfeiteretperc.Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditeretpercColumn.AddObjectProperty("Value", AV28CFEIteRetPercCodigo);
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditeretpercColumn.AddObjectProperty("Value", AV29CFEIteRetPercDescricao);
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The additional-info column gets only a Value property. Unlike the other columns, no
            // Enabled flag is sent for it.
            GrditeretpercColumn.AddObjectProperty("Value", AV48CFEIteRetPercInfoAdicional);
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The rate is formatted with 3 decimals (length 8), while the taxable base and amount
            // below use 2 decimals with length 22.
            GrditeretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV30CFEIteRetPercTaxa, 8, 3, ".", "")));
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperctaxa_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditeretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV31CFEIteRetPercValSujRetencao, 22, 2, ".", "")));
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalsujretencao_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            GrditeretpercColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditeretpercColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV32CFEIteRetPercValRetencao, 22, 2, ".", "")));
            GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalretencao_Enabled), 5, 0, ".", "")));
            GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
            // Selection, hover and collapse settings are added after all columns, each as a
            // trimmed integer string.
            GrditeretpercContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Selectedindex), 4, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowselection), 1, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Selectioncolor), 9, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowhovering), 1, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Hoveringcolor), 9, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowcollapsing), 1, 0, ".", "")));
            GrditeretpercContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Collapsed), 1, 0, ".", "")));
         }
      }
      // The closing phase depends on wbEnd, not on wbgen, so it can run in a call that did not
      // open the grid. Resetting wbEnd to 0 first keeps the closing markup from being written
      // again by a later call.
      if ( wbEnd == 55 )
      {
         wbEnd = 0;
         // The stored row count is one less than the current index. For example, an index of 4
         // gives nRC_GXsfl_55 = 3.
         nRC_GXsfl_55 = (short)(nGXsfl_55_idx-1);
         // Wrapped mode only closes the table and div that the opening phase left open.
         if ( GrditeretpercContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            sStyleString = "";
            // Unwrapped mode outputs an empty placeholder div and registers the container with the
            // Ajax response under "_Grditeretperc". The grid's content is carried by the hidden
            // fields below.
            context.WriteHtmlText( "<div id=\""+"GrditeretpercContainerDiv"+"\" "+sStyleString+"></div>") ;
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grditeretperc", GrditeretpercContainer);
            // Only full (non-Ajax, non-SPA) requests receive the container's JavaScript source in
            // GrditeretpercContainerData.
            if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
            {
               GxWebStd.gx_hidden_field( context, "GrditeretpercContainerData", GrditeretpercContainer.ToJavascriptSource());
            }
            // The values field GrditeretpercContainerDataV is always written, either through
            // gx_hidden_field for Ajax/SPA requests or as a literal input element for full page
            // requests.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrditeretpercContainerDataV", GrditeretpercContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GrditeretpercContainerDataV"+" value='"+GrditeretpercContainer.GridValuesHidden()+"'/>") ;
            }
         }
         // These four closing tags end the grid cell, its row, and the outer table opened in the
         // wbgen phase.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The ...e callback receives true only when the closing markup was written here, and
         // false in every other call.
         wb_table5_48_2H2e( true) ;
      }
      else
      {
         wb_table5_48_2H2e( false) ;
      }
   }

   /// <summary>
   /// Emits the sub-surcharge block around grid 42. It uses the same two-phase pattern as the
   /// retention grid, but with three columns and no fixed widths.
   /// </summary>
   protected void wb_table4_35_2H2( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         sStyleString = "";
         // Unlike the retention block, sStyleString is left empty, so the outer table gets no
         // width style.
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Section start */
         GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
         /* Text block */
         GxWebStd.gx_label_ctrl( context, lblTextblock31_Internalname, "Sub-recargos", "", "", lblTextblock31_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL014.htm");
         /*  Section end */
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         // The grid cell is top-aligned through CSSHelper.Prettify. The retention grid's cell has
         // no such style.
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         /*  Grid Control  */
         GrditesubadiContainer.SetWrapped(nGXWrapped);
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 42 matches the id checked against wbEnd in the closing
            // phase.
            context.WriteHtmlText( "<div id=\""+"GrditesubadiContainerDivS"+"\" data-gxgridid=\"42\">") ;
            sStyleString = "";
            // The grid table is started with an empty style, so it has no width rule.
            GxWebStd.gx_table_start( context, subGrditesubadi_Internalname, subGrditesubadi_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Uses the same rules as the retention grid: style 0 gives class+"Title", style 1
            // gives class+"UniformTitle" and copies Allbackcolor into the title colour, and any
            // other style gives class+"Title". An empty class leaves Linesclass unchanged.
            if ( subGrditesubadi_Backcolorstyle == 0 )
            {
               subGrditesubadi_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrditesubadi_Class) > 0 )
               {
                  subGrditesubadi_Linesclass = subGrditesubadi_Class+"Title";
               }
            }
            else
            {
               subGrditesubadi_Titlebackstyle = 1;
               if ( subGrditesubadi_Backcolorstyle == 1 )
               {
                  subGrditesubadi_Titlebackcolor = subGrditesubadi_Allbackcolor;
                  if ( StringUtil.Len( subGrditesubadi_Class) > 0 )
                  {
                     subGrditesubadi_Linesclass = subGrditesubadi_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrditesubadi_Class) > 0 )
                  {
                     subGrditesubadi_Linesclass = subGrditesubadi_Class+"Title";
                  }
               }
            }
            // The header cells use nowrap and no width attribute. The first cell, for the
            // sequence, is hidden with display:none.
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrditesubadi_Linesclass+"\""+"  "+"style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "CFEIte Sub Adi Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrditesubadi_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Tipo de sub-recargo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"right"+"\""+"  nowrap=\"nowrap\" "+" class=\""+subGrditesubadi_Linesclass+"\""+"  "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Valor del sub-recargo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GrditesubadiContainer.AddObjectProperty("GridName", "Grditesubadi");
         }
         else
         {
            // Unlike the retention grid, no Width property is sent for this container.
            GrditesubadiContainer.AddObjectProperty("GridName", "Grditesubadi");
            GrditesubadiContainer.AddObjectProperty("Header", subGrditesubadi_Header);
            GrditesubadiContainer.AddObjectProperty("Class", "Grid tab_master");
            GrditesubadiContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Backcolorstyle), 1, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Borderwidth), 4, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("CmpContext", "");
            GrditesubadiContainer.AddObjectProperty("InMasterPage", "false");
            // Three columns are added in header order: sequence, sub-surcharge type and
            // sub-surcharge value.
            GrditesubadiColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GrditesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24CFEIteSubAdiSeq), 2, 0, ".", "")));
            GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadiseq_Enabled), 5, 0, ".", "")));
            GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
            GrditesubadiColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The type is serialized as a single digit with no decimals. A value of 10 or more
            // would need more than this formatted length allows.
            GrditesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CFEIteSubAdiTipo), 1, 0, ".", "")));
            GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubaditipo_Enabled), 5, 0, ".", "")));
            GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
            GrditesubadiColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sub-surcharge value uses 2 decimals with a total length of 22, the same format
            // as the retention amounts.
            GrditesubadiColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV26CFEIteSubAdiValor, 22, 2, ".", "")));
            GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadivalor_Enabled), 5, 0, ".", "")));
            GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
            GrditesubadiContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Selectedindex), 4, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowselection), 1, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Selectioncolor), 9, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowhovering), 1, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Hoveringcolor), 9, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowcollapsing), 1, 0, ".", "")));
            GrditesubadiContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Collapsed), 1, 0, ".", "")));
         }
      }
      // The close runs only when wbEnd is 42. Clearing wbEnd to 0 first keeps this grid from being
      // closed twice.
      if ( wbEnd == 42 )
      {
         wbEnd = 0;
         // The row count is the current index minus one. For example, an index of 1 gives 0 rows.
         nRC_GXsfl_42 = (short)(nGXsfl_42_idx-1);
         if ( GrditesubadiContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            sStyleString = "";
            context.WriteHtmlText( "<div id=\""+"GrditesubadiContainerDiv"+"\" "+sStyleString+"></div>") ;
            // The container is registered for the Ajax response under "_Grditesubadi". This name
            // must match the one the client expects for this grid.
            context.httpAjaxContext.ajax_rsp_assign_grid("_Grditesubadi", GrditesubadiContainer);
            if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
            {
               GxWebStd.gx_hidden_field( context, "GrditesubadiContainerData", GrditesubadiContainer.ToJavascriptSource());
            }
            // Full page requests get both the JavaScript source and a literal values input. Ajax
            // and SPA requests get only the values field, written through gx_hidden_field.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrditesubadiContainerDataV", GrditesubadiContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GrditesubadiContainerDataV"+" value='"+GrditesubadiContainer.GridValuesHidden()+"'/>") ;
            }
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The closing callback receives true when this call closed the grid and the outer table,
         // and false otherwise.
         wb_table4_35_2H2e( true) ;
      }
      else
      {
         wb_table4_35_2H2e( false) ;
      }
   }

}
}
