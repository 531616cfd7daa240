/*
 * Begins output for the two grids of the hrpt013 page: grid 183 lists the Res Uti rows and grid
 * 192 lists the Res Anu rows. Each method takes one of two paths, based on the container's
 * GetWrapped flag. When the flag is 1, it writes the table opening and header row straight to the
 * response. Otherwise it fills the grid container with grid-level settings and one column
 * descriptor per column, using the current row variables. Both paths keep the same five-column
 * order. They also set instance fields such as sStyleString and the grid's Linesclass and
 * Titlebackstyle, which stay on the page object after the call.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Mail;
using System.Net.Security;
namespace GeneXus.Programs {
/// <summary>
/// Summary description: hrpt013
/// </summary>
public partial class hrpt013 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Starts grid 183, whose five columns always appear in this order: hidden sequence, unlabeled
   /// 16px column, Serie, Número inicial and Número final. The header cells in the wrapped branch
   /// and the column descriptors in the other branch must keep that order, or titles and values
   /// would no longer line up.
   /// </summary>
   protected void StartGridControl183( )
   {
      // A wrapped value of 1 means the server writes the markup itself; any other value leaves
      // layout to the container properties built in the else branch.
      if ( GrdresutilizadosContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<div id=\"GrdresutilizadosContainerDivS\" data-gxgridid=\"183\">") ;
         // The style is rebuilt from empty on every call. LTrimStr(100, 10, 0) yields "100", so
         // the final string is " width: 100%;".
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         // The 1 and 2 passed here match the Cellpadding and Cellspacing values that the unwrapped
         // branch sends, so both paths give the same table spacing.
         GxWebStd.gx_table_start( context, subGrdresutilizados_Internalname, subGrdresutilizados_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr") ;
         context.WriteHtmlTextNl( ">") ;
         // Backcolorstyle picks the title style. Style 0 clears Titlebackstyle and adds "Title".
         // Style 1 copies Allbackcolor into Titlebackcolor and adds "UniformTitle". Any other
         // value sets Titlebackstyle to 1 and adds "Title". For example, Class "Grid" with style 1
         // gives "GridUniformTitle". An empty Class leaves Linesclass at its previous value.
         if ( subGrdresutilizados_Backcolorstyle == 0 )
         {
            subGrdresutilizados_Titlebackstyle = 0;
            if ( StringUtil.Len( subGrdresutilizados_Class) > 0 )
            {
               subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Title";
            }
         }
         else
         {
            subGrdresutilizados_Titlebackstyle = 1;
            if ( subGrdresutilizados_Backcolorstyle == 1 )
            {
               subGrdresutilizados_Titlebackcolor = subGrdresutilizados_Allbackcolor;
               if ( StringUtil.Len( subGrdresutilizados_Class) > 0 )
               {
                  subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"UniformTitle";
               }
            }
            else
            {
               if ( StringUtil.Len( subGrdresutilizados_Class) > 0 )
               {
                  subGrdresutilizados_Linesclass = subGrdresutilizados_Class+"Title";
               }
            }
         }
         // The sequence header is sent with display:none, so the column still takes its slot in
         // the order without being visible. LTrimStr(68, 4, 0) gives "68", so the attribute comes
         // out as an unquoted width=68px.
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(68), 4, 0)+"px"+" class=\""+subGrdresutilizados_Linesclass+"\"  style=\"display:none;\" >") ;
         context.SendWebValue( "Res Uti Seq") ;
         context.WriteHtmlTextNl( "</th>") ;
         // An empty title with a 16px width heads the column that holds the ExcluirHTML value.
         context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdresutilizados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrdresutilizados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Serie") ;
         context.WriteHtmlTextNl( "</th>") ;
         // Both number headers are end-aligned at 90px, matching the 7-digit numeric values shown
         // in those columns.
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrdresutilizados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Número inicial") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrdresutilizados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Número final") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlTextNl( "</tr>") ;
         // GridName is set in both branches, so the container is identified whichever path runs.
         GrdresutilizadosContainer.AddObjectProperty("GridName", "Grdresutilizados");
      }
      else
      {
         // On this path no markup is written. The grid is described to the container as
         // properties, with numbers turned to text by NToC and then LTrim to drop the left
         // padding. For example, Cellpadding 1 formatted to length 4 becomes "1".
         GrdresutilizadosContainer.AddObjectProperty("GridName", "Grdresutilizados");
         GrdresutilizadosContainer.AddObjectProperty("Header", subGrdresutilizados_Header);
         GrdresutilizadosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdresutilizadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Backcolorstyle), 1, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Width), 9, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("CmpContext", "");
         GrdresutilizadosContainer.AddObjectProperty("InMasterPage", "false");
         // A fresh GXWebColumn is made for each column, and AddColumnProperties appends it. The
         // calls must follow the header order above: sequence, ExcluirHTML, Serie, initial number,
         // final number.
         GrdresutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The sequence is formatted with 3 digits and no decimals before ValueEncode, so a value
         // of 7 is sent as "7". Its Enabled flag goes out as up to 5 digits.
         GrdresutilizadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29ResUtiSeq), 3, 0, ".", ""))));
         GrdresutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavResutiseq_Enabled), 5, 0, ".", "")));
         GrdresutilizadosContainer.AddColumnProperties(GrdresutilizadosColumn);
         GrdresutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The HTML column passes its string variable through ValueEncode unchanged, with its own
         // Enabled flag.
         GrdresutilizadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV41ResUtiExcluirHTML));
         GrdresutilizadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavResutiexcluirhtml_Enabled), 5, 0, ".", "")));
         GrdresutilizadosContainer.AddColumnProperties(GrdresutilizadosColumn);
         GrdresutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The Serie and both number columns send only a Value and no Enabled property.
         GrdresutilizadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV30ResUtiSerie));
         GrdresutilizadosContainer.AddColumnProperties(GrdresutilizadosColumn);
         GrdresutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The initial and final numbers use 7 integer digits, so 1234 is sent as "1234" after
         // trimming.
         GrdresutilizadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31ResUtiNroDe), 7, 0, ".", ""))));
         GrdresutilizadosContainer.AddColumnProperties(GrdresutilizadosColumn);
         GrdresutilizadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdresutilizadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32ResUtiNroAte), 7, 0, ".", ""))));
         GrdresutilizadosContainer.AddColumnProperties(GrdresutilizadosColumn);
         // The selection, hover and collapse settings go out as 1-digit flags, Selectedindex as up
         // to 4 digits, and the two colors as up to 9 digits each.
         GrdresutilizadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Selectedindex), 4, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Allowselection), 1, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Selectioncolor), 9, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Allowhovering), 1, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Hoveringcolor), 9, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Allowcollapsing), 1, 0, ".", "")));
         GrdresutilizadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresutilizados_Collapsed), 1, 0, ".", "")));
      }
   }

   /// <summary>
   /// Mirrors StartGridControl183 for grid 192, using the subGrdresanulados fields and the Res Anu
   /// variables. The only layout difference is a 74px hidden sequence column instead of 68px.
   /// </summary>
   protected void StartGridControl192( )
   {
      // Wrapped check with the same meaning as in grid 183: a value of 1 means markup is written
      // directly.
      if ( GrdresanuladosContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<div id=\"GrdresanuladosContainerDivS\" data-gxgridid=\"192\">") ;
         sStyleString = "";
         sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
         // The same table class and spacing are used as in grid 183, so both grids render alike.
         GxWebStd.gx_table_start( context, subGrdresanulados_Internalname, subGrdresanulados_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tr") ;
         context.WriteHtmlTextNl( ">") ;
         // The same Backcolorstyle rules as in grid 183 apply, but they update only this grid's
         // title fields and Linesclass.
         if ( subGrdresanulados_Backcolorstyle == 0 )
         {
            subGrdresanulados_Titlebackstyle = 0;
            if ( StringUtil.Len( subGrdresanulados_Class) > 0 )
            {
               subGrdresanulados_Linesclass = subGrdresanulados_Class+"Title";
            }
         }
         else
         {
            subGrdresanulados_Titlebackstyle = 1;
            if ( subGrdresanulados_Backcolorstyle == 1 )
            {
               subGrdresanulados_Titlebackcolor = subGrdresanulados_Allbackcolor;
               if ( StringUtil.Len( subGrdresanulados_Class) > 0 )
               {
                  subGrdresanulados_Linesclass = subGrdresanulados_Class+"UniformTitle";
               }
            }
            else
            {
               if ( StringUtil.Len( subGrdresanulados_Class) > 0 )
               {
                  subGrdresanulados_Linesclass = subGrdresanulados_Class+"Title";
               }
            }
         }
         // The hidden sequence header keeps its place in the column order while not showing.
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(74), 4, 0)+"px"+" class=\""+subGrdresanulados_Linesclass+"\"  style=\"display:none;\" >") ;
         context.SendWebValue( "Res Anu Seq") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(16), 4, 0)+"px"+" class=\""+subGrdresanulados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGrdresanulados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Serie") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrdresanulados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Número inicial") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( (decimal)(90), 4, 0)+"px"+" class=\""+subGrdresanulados_Linesclass+"\"  style=\"\" >") ;
         context.SendWebValue( "Número final") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlTextNl( "</tr>") ;
         // Naming the container in both branches lets it be found by name on either path.
         GrdresanuladosContainer.AddObjectProperty("GridName", "Grdresanulados");
      }
      else
      {
         // Grid-level properties are sent in the same set and format as in grid 183, with Width as
         // up to 9 digits.
         GrdresanuladosContainer.AddObjectProperty("GridName", "Grdresanulados");
         GrdresanuladosContainer.AddObjectProperty("Header", subGrdresanulados_Header);
         GrdresanuladosContainer.AddObjectProperty("Class", "Grid tab_master");
         GrdresanuladosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Backcolorstyle), 1, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Width), 9, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("CmpContext", "");
         GrdresanuladosContainer.AddObjectProperty("InMasterPage", "false");
         // The column descriptors follow the header order: sequence, ExcluirHTML, Serie, initial
         // number, final number.
         GrdresanuladosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // AV33ResAnuSeq uses 3 digits with no decimals, as the Res Uti sequence does.
         GrdresanuladosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33ResAnuSeq), 3, 0, ".", ""))));
         GrdresanuladosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavResanuseq_Enabled), 5, 0, ".", "")));
         GrdresanuladosContainer.AddColumnProperties(GrdresanuladosColumn);
         GrdresanuladosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Only this column and the sequence column send an Enabled value.
         GrdresanuladosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV40ResAnuExcluirHTML));
         GrdresanuladosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavResanuexcluirhtml_Enabled), 5, 0, ".", "")));
         GrdresanuladosContainer.AddColumnProperties(GrdresanuladosColumn);
         GrdresanuladosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdresanuladosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV34ResAnuSerie));
         GrdresanuladosContainer.AddColumnProperties(GrdresanuladosColumn);
         GrdresanuladosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Both number columns use 7 integer digits, matching their 90px headers.
         GrdresanuladosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35ResAnuNroDe), 7, 0, ".", ""))));
         GrdresanuladosContainer.AddColumnProperties(GrdresanuladosColumn);
         GrdresanuladosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         GrdresanuladosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36ResAnuNroAte), 7, 0, ".", ""))));
         GrdresanuladosContainer.AddColumnProperties(GrdresanuladosColumn);
         // The selection, hover and collapse settings close out the container description, using
         // the same widths as in grid 183.
         GrdresanuladosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Selectedindex), 4, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Allowselection), 1, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Selectioncolor), 9, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Allowhovering), 1, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Hoveringcolor), 9, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Allowcollapsing), 1, 0, ".", "")));
         GrdresanuladosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdresanulados_Collapsed), 1, 0, ".", "")));
      }
   }

}
}
