/*
 * Starts the rendering of two grids on this page: one shows HTML-valued columns and the other
 * shows plain editable columns for the same kinds of values. Each method checks whether its
 * container is in wrapped mode. If it is, the method writes the opening div, the table and the
 * header row straight to the response. If it is not, the method loads grid and column properties
 * onto the container object instead. Both methods write to the shared sStyleString field, and each
 * keeps its header cells in the same order as the columns it adds.
 */
using System.Web;
using System.Web.UI;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Begins the HTML-valued grid (data-gxgridid 653) and takes one of two paths depending on
      /// the container's wrapped mode. This method writes only the opening markup and the header
      /// row, or only the property set; it emits no data rows.
      /// </summary>
      protected void StartGridControl653( )
      {
         // Wrapped value 1 selects direct HTML output. Any other value takes the else branch,
         // which only fills the container's properties and writes no markup here.
         if ( GridmeipghtmlContainer.GetWrapped() == 1 )
         {
            // The div id and data-gxgridid attribute tag the grid's wrapper in the markup. The
            // second method uses the same pattern with its own id and 660.
            context.WriteHtmlText( "<div id=\"GridmeipghtmlContainerDivS\" data-gxgridid=\"653\">") ;
            // sStyleString is a field shared with StartGridControl660, so it is cleared first to
            // keep the other grid's style from leaking into this table.
            sStyleString = "";
            if ( subGridmeipghtml_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // With subGridmeipghtml_Visible at 0 this gives "display:none; width: 100%;". With any
            // other value it gives " width: 100%;". LTrimStr(100, 10, 0) renders the number as
            // "100" with no padding.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The table takes the class "Grid tab_master". The 1 and 2 passed here are the same
            // values that the else branch sends as Cellpadding and Cellspacing.
            GxWebStd.gx_table_start( context, subGridmeipghtml_Internalname, subGridmeipghtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row's CSS class and back style from Backcolorstyle. For a class of
            // "Grid", style 1 gives "GridUniformTitle", while style 0 or any other value gives
            // "GridTitle".
            if ( subGridmeipghtml_Backcolorstyle == 0 )
            {
               subGridmeipghtml_Titlebackstyle = 0;
               // If subGridmeipghtml_Class is empty, Linesclass is not assigned and keeps whatever
               // value it already had.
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
                  // Only style 1 copies the overall back color into the title back color. Other
                  // nonzero styles set Titlebackstyle to 1 and leave Titlebackcolor unchanged.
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
            // The header for the sequence column is written with display:none, so that column is
            // present in the table but hidden. Its width becomes "136px" through LTrimStr(136, 4,
            // 0).
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(136), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"display:none;\" "+">") ;
            context.SendWebValue( "HTMLCFEMeio Pag Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This header cell has no label. Its position matches the AV166MeioPagDelHTML column,
            // the second one added in the else branch.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The Código, Descripción, Orden and Valor headers follow in the same order as the
            // code, description, order and value columns in the else branch. Reordering one side
            // without the other would put values under the wrong titles.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Orden") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGridmeipghtml_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Valor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set on both paths, so the container carries the name whichever mode
            // renders it.
            GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
         }
         else
         {
            // In unwrapped mode nothing is written to the response here. The grid's header, class,
            // spacing, color style, visibility and width are recorded as string properties on the
            // container.
            GridmeipghtmlContainer.AddObjectProperty("GridName", "Gridmeipghtml");
            GridmeipghtmlContainer.AddObjectProperty("Header", subGridmeipghtml_Header);
            GridmeipghtmlContainer.AddObjectProperty("Class", "Grid tab_master");
            // Numbers are turned into text with NToC and then LTrim. For example, 2 with length 4
            // and no decimals becomes "2" once the leading padding is trimmed.
            GridmeipghtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Backcolorstyle), 1, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Visible), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Width), 9, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("CmpContext", "");
            GridmeipghtmlContainer.AddObjectProperty("InMasterPage", "false");
            // A single column field is reused. Each GXWebColumn.GetNew call creates a fresh
            // column, which is filled and passed to AddColumnProperties before the field is
            // overwritten, so the add order sets the column order.
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The sequence value is formatted with three digits and no decimals, then passed
            // through ValueEncode. For example, 7 becomes "7".
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV234HTMLCFEMeioPagSeq), 3, 0, ".", ""))));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfemeiopagseq_Enabled), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // This column is the only one in this grid that also carries a Jsonclick property,
            // taken from edtavMeiopagdelhtml_Jsonclick with trailing spaces removed.
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV166MeioPagDelHTML));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMeiopagdelhtml_Enabled), 5, 0, ".", "")));
            GridmeipghtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavMeiopagdelhtml_Jsonclick));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The code, description, order and value columns here take already-built HTML string
            // values. Each gets an Enabled flag from its own edtav field.
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV159CFEMeioPagCodigoHTML));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagcodigohtml_Enabled), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV160CFEMeioPagDescricaoHTML));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagdescricaohtml_Enabled), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV161CFEMeioPagOrdemHTML));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagordemhtml_Enabled), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            GridmeipghtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipghtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV162CFEMeioPagValorHTML));
            GridmeipghtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagvalorhtml_Enabled), 5, 0, ".", "")));
            GridmeipghtmlContainer.AddColumnProperties(GridmeipghtmlColumn);
            // The selection, hover and collapse settings are added after all the columns. Each is
            // formatted as a number of fixed length with no decimals.
            GridmeipghtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Selectedindex), 4, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowselection), 1, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Selectioncolor), 9, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowhovering), 1, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Hoveringcolor), 9, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Allowcollapsing), 1, 0, ".", "")));
            GridmeipghtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipghtml_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Begins the editable grid (data-gxgridid 660) with the same wrapped and unwrapped split as
      /// StartGridControl653. It differs in column order, widths, alignment and in passing raw
      /// numeric values rather than HTML strings.
      /// </summary>
      protected void StartGridControl660( )
      {
         // Wrapped value 1 writes the header markup directly. Otherwise only the container
         // properties are set.
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\"GridmeipgeditContainerDivS\" data-gxgridid=\"660\">") ;
            // The shared style string is reset here as well, so that the previous grid's value is
            // not carried into this table.
            sStyleString = "";
            if ( subGridmeipgedit_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGridmeipgedit_Internalname, subGridmeipgedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // This uses the same title class rule as the first grid, applied to this grid's own
            // Class, Backcolorstyle and Allbackcolor fields.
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
            // Here the unlabelled 17px header comes first, matching the AV232MeioPagDel column
            // that is added first in the else branch.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(17), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The sequence header comes second and is hidden with display:none. It is end-aligned
            // with a width of 102px.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(102), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"display:none;\" "+">") ;
            context.SendWebValue( "CFEMeio Pag Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Código and Orden are end-aligned at 50px and Valor is end-aligned at 164px, while
            // Descripción stays start-aligned at 570px.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Código") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Descripción") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Orden") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(164), 4, 0)+"px class=\""+subGridmeipgedit_Linesclass+"\" "+" style=\"\" "+">") ;
            context.SendWebValue( "Valor") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            GridmeipgeditContainer.AddObjectProperty("GridName", "Gridmeipgedit");
         }
         else
         {
            // This branch mirrors the first method's property block. The difference is that the
            // column values below are formatted from numeric fields.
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
            // The delete column is the only one in this grid with a Jsonclick property, taken from
            // edtavMeiopagdel_Jsonclick after RTrim.
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV232MeioPagDel));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMeiopagdel_Enabled), 5, 0, ".", "")));
            GridmeipgeditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavMeiopagdel_Jsonclick));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The sequence and code values are both formatted as three-digit integers. For
            // example, a code of 12 becomes "12" before ValueEncode.
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV157CFEMeioPagSeq), 3, 0, ".", ""))));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagseq_Enabled), 5, 0, ".", "")));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV156CFEMeioPagCodigo), 3, 0, ".", ""))));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagcodigo_Enabled), 5, 0, ".", "")));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV88CFEMeioPagDescricao));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagdescricao_Enabled), 5, 0, ".", "")));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The order value uses a length of 2 with no decimals. For example, 5 becomes "5".
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158CFEMeioPagOrdem), 2, 0, ".", ""))));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagordem_Enabled), 5, 0, ".", "")));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            GridmeipgeditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The value keeps two decimals with "." as the separator and a length of 22. For
            // example, 1234.5 becomes "1234.50" after the leading padding is trimmed.
            GridmeipgeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV89CFEMeioPagValor, 22, 2, ".", ""))));
            GridmeipgeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfemeiopagvalor_Enabled), 5, 0, ".", "")));
            GridmeipgeditContainer.AddColumnProperties(GridmeipgeditColumn);
            // The selection, hover and collapse flags come last, in the same order and formats as
            // the first grid's.
            GridmeipgeditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Selectedindex), 4, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowselection), 1, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Selectioncolor), 9, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowhovering), 1, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Hoveringcolor), 9, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Allowcollapsing), 1, 0, ".", "")));
            GridmeipgeditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmeipgedit_Collapsed), 1, 0, ".", "")));
         }
      }

   }

}
