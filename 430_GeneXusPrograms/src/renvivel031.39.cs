/*
 * Builds the start of two reference grids on a web page, one from the ...HTML fields (grid 683)
 * and one from the plain CFERef fields and two combo boxes (grid 692). Each method first asks its
 * container whether it is wrapped. If it is, the method writes the opening div, table and header
 * row straight into the response. Otherwise it fills the container with grid-level settings and
 * one column object per field, holding that field's current value and enabled flag. Both methods
 * read shared page fields for visibility, class, colours and values, and each header order matches
 * its column order.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts grid 683, whose eight columns run sequence, delete cell, date, global indicator,
      /// reason, number, series and type. The wrapped branch writes HTML; the other branch
      /// describes the same eight columns as container properties. Adding, removing or reordering a
      /// column means changing both branches the same way, or headers and cells stop lining up.
      /// </summary>
      protected void StartGridControl683( )
      {
         // GetWrapped() equal to 1 selects direct HTML output. Any other value selects the
         // property-based description, which carries values rather than markup.
         if ( GridreferhtmlContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 683 matches the number in the method name. The div and the
            // table opened below are not closed within this method.
            context.WriteHtmlText( "<div id=\""+"GridreferhtmlContainerDiv"+"S"+"\" data-gxgridid=\"683\">") ;
            // sStyleString is a shared field, so it is reset here rather than keeping whatever a
            // previous control left in it.
            sStyleString = "";
            // A Visible value of 0 hides the whole table by putting display:none first in the
            // style. Any nonzero value leaves the table shown.
            if ( subGridreferhtml_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            // LTrimStr formats 100 with no decimals, so a visible grid gets " width: 100%;" and a
            // hidden one gets "display:none; width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The table gets the class "Grid tab_master", the same value the other branch sends as
            // the Class property, and the style string built just above.
            GxWebStd.gx_table_start( context, subGridreferhtml_Internalname, subGridreferhtml_Internalname, "", "Grid"+" "+"tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the CSS class for the header cells from Backcolorstyle and the grid class. For
            // example, with Class "Grid" a style of 1 gives "GridUniformTitle", while 0 or any
            // other value gives "GridTitle". When Class is empty, Linesclass is not assigned and
            // keeps its earlier value.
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
               // Any nonzero style marks the title as having a back style. Only style 1 also
               // copies Allbackcolor into the title back colour.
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
            // This first header is for the sequence column. It is written with display:none, so it
            // stays in the table, keeping the cells in step, but is not shown.
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(103), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "HTMLCFERef Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            // This 17px header has no text. It sits above the column whose cells come from
            // AV183ReferDelHTML and carry a Jsonclick handler.
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(17), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The five remaining headers all use a 570px width and start alignment, unlike the
            // varied widths in grid 692.
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Indicador Ref. global") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Motivo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Numero") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferhtml_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // Only the header row is written here. No data rows are produced by this method.
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container is named whichever way the grid
            // is emitted.
            GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
         }
         else
         {
            // This branch writes no HTML. It records grid-level settings on the container as
            // strings. Numbers go through NToC with no decimals and then LTrim, so a Visible value
            // of 1 is sent as "1".
            GridreferhtmlContainer.AddObjectProperty("GridName", "Gridreferhtml");
            GridreferhtmlContainer.AddObjectProperty("Header", subGridreferhtml_Header);
            GridreferhtmlContainer.AddObjectProperty("Class", "Grid"+" "+"tab_master");
            // Cellpadding 1 and Cellspacing 2 are fixed here. They do not come from any page
            // field.
            GridreferhtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // Backcolorstyle, Visible and Width come from the same fields the wrapped branch
            // reads, so both outputs reflect the same page state.
            GridreferhtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Backcolorstyle), 1, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Visible), 5, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Width), 9, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("CmpContext", "");
            GridreferhtmlContainer.AddObjectProperty("InMasterPage", "false");
            // The shared GridreferhtmlColumn field is reused for every column. Each block creates
            // a new column, sets its Value and Enabled, and adds it to the container before the
            // field is reassigned, so the order of these blocks is the column order.
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The sequence is formatted to three digits with no decimals and then left-trimmed; a
            // sequence of 5 becomes "5". It is then passed through ValueEncode.
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV241HTMLCFERefSeq), 3, 0, ".", ""))));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcferefseq_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // Only this column carries a Jsonclick property, matching the empty header above it in
            // the wrapped branch.
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV183ReferDelHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferdelhtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReferdelhtml_Jsonclick));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The date, indicator, reason, number, series and type columns each take a string
            // field as it stands, with only ValueEncode applied.
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV180CFERefDataHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefdatahtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV175CFERefIndGlobalHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefindglobalhtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV179CFERefMotivoHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefmotivohtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV178CFERefNroHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefnrohtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV177CFERefSerieHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefseriehtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            GridreferhtmlColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridreferhtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV176CFERefTipDocHTML));
            GridreferhtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfereftipdochtml_Enabled), 5, 0, ".", "")));
            GridreferhtmlContainer.AddColumnProperties(GridreferhtmlColumn);
            // After the columns come the row-level behaviour settings: selected index, selection
            // and hover colours and flags, and collapsing. They are formatted the same way, with
            // digit counts of 4, 1 or 9.
            GridreferhtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Selectedindex), 4, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowselection), 1, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Selectioncolor), 9, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowhovering), 1, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Hoveringcolor), 9, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Allowcollapsing), 1, 0, ".", "")));
            GridreferhtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferhtml_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Starts grid 692 in the same two-way pattern as grid 683. Here the delete column comes
      /// first and the sequence second, and the columns are built from the plain CFERef fields. The
      /// indicator and type columns take their Enabled state from combo box controls rather than
      /// edit fields.
      /// </summary>
      protected void StartGridControl692( )
      {
         // The branch condition is the same as in grid 683, and so is the rule that the header
         // order must match the column order.
         if ( GridrefereditContainer.GetWrapped() == 1 )
         {
            // The data-gxgridid value 692 matches the number in the method name. The id text
            // follows the same container-name plus "ContainerDivS" form as grid 683.
            context.WriteHtmlText( "<div id=\""+"GridrefereditContainerDiv"+"S"+"\" data-gxgridid=\"692\">") ;
            sStyleString = "";
            if ( subGridreferedit_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            // The style string and class are the same as in grid 683. Visible 0 hides the table,
            // and the width is always 100%.
            GxWebStd.gx_table_start( context, subGridreferedit_Internalname, subGridreferedit_Internalname, "", "Grid"+" "+"tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // This is the same class choice as in grid 683, applied to this grid's own fields. An
            // empty Class leaves Linesclass as it was.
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
            // The first header has no text and is 17px wide. It lines up with the AV240ReferDel
            // column, which is added first in the other branch.
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(17), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The sequence header is second here and is hidden with display:none, so the cell
            // positions still match the column list.
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(69), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+"display:none;"+"\""+" >") ;
            context.SendWebValue( "CFERef Seq") ;
            context.WriteHtmlTextNl( "</th>") ;
            // These headers use their own widths, from 29px for series to 570px for reason. The
            // numeric-looking columns use end alignment.
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(70), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Fecha") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(119), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Indicador Ref. global") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Motivo") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(50), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Numero") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(29), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Serie") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"end\"  width=") ;
            context.WriteHtmlText( StringUtil.LTrimStr( (decimal)(230), 4, 0)) ;
            context.WriteHtmlText( "px"+" class=\""+subGridreferedit_Linesclass+"\""+" "+"style=\""+""+"\""+" >") ;
            context.SendWebValue( "Tipo") ;
            context.WriteHtmlTextNl( "</th>") ;
            // The header row is closed here. Rows, the table and the div are left for output
            // outside this method.
            context.WriteHtmlTextNl( "</tr>") ;
            GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
         }
         else
         {
            // Container settings match grid 683 except for the grid name and the fields read, so
            // changing one grid's defaults does not affect the other.
            GridrefereditContainer.AddObjectProperty("GridName", "Gridreferedit");
            GridrefereditContainer.AddObjectProperty("Header", subGridreferedit_Header);
            GridrefereditContainer.AddObjectProperty("Class", "Grid"+" "+"tab_master");
            GridrefereditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Backcolorstyle), 1, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Visible), 5, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Width), 9, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("CmpContext", "");
            GridrefereditContainer.AddObjectProperty("InMasterPage", "false");
            // The delete column is added first and carries its own Jsonclick property, matching
            // the position of the empty header.
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV240ReferDel));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferdel_Enabled), 5, 0, ".", "")));
            GridrefereditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavReferdel_Jsonclick));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The sequence is formatted to three digits and left-trimmed, as in grid 683, but it
            // is read from AV174CFERefSeq.
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV174CFERefSeq), 3, 0, ".", ""))));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefseq_Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The date is formatted with the picture "99/99/9999" through the page's localUtil
            // before encoding, so the value is sent already formatted.
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV94CFERefData, "99/99/9999")));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefdata_Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The global indicator is formatted as a one-digit number. Its Enabled flag comes from
            // the cmbavCferefindglobal combo box rather than an edit field.
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93CFERefIndGlobal), 1, 0, ".", ""))));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCferefindglobal.Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV95CFERefMotivo));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefmotivo_Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The number allows seven digits with no decimals. A value of 1234 becomes "1234"
            // after LTrim removes any leading padding.
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90CFERefNro), 7, 0, ".", ""))));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefnro_Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV91CFERefSerie));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCferefserie_Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            GridrefereditColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The type is formatted as a three-digit number. Its Enabled flag comes from the
            // cmbavCfereftipdoc combo box.
            GridrefereditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92CFERefTipDoc), 3, 0, ".", ""))));
            GridrefereditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfereftipdoc.Enabled), 5, 0, ".", "")));
            GridrefereditContainer.AddColumnProperties(GridrefereditColumn);
            // The closing settings mirror grid 683 but read the subGridreferedit_ fields, so
            // selection, hover and collapsing are set for each grid on its own.
            GridrefereditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Selectedindex), 4, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowselection), 1, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Selectioncolor), 9, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowhovering), 1, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Hoveringcolor), 9, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Allowcollapsing), 1, 0, ".", "")));
            GridrefereditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridreferedit_Collapsed), 1, 0, ".", "")));
         }
      }

   }
}
