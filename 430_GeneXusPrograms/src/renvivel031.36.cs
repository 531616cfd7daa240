/*
 * Emits the opening of two subtotal grids on a web page, in one of two modes chosen by each
 * container's GetWrapped value. When it is 1, the method writes an HTML table start and a header
 * row straight to the response. Otherwise it records grid settings, then one column descriptor per
 * column, as properties on the container. The first grid holds the string fields whose names end
 * in HTML; the second holds the numeric and text subtotal fields. Both methods reuse the shared
 * sStyleString field and set title-style fields that their header cells read.
 */
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.WebControls;
using System.Security.Principal;
using System.Web.Services.Protocols;
using GeneXus.Data;
using GeneXus.WebServices;
using GeneXus.Web.Notifications;
namespace GeneXus.Programs {
	public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts grid 593, the grid whose column values are the HTML-named string fields; the 593
		/// also appears in the data-gxgridid attribute written below.
		/// </summary>
		protected void StartGridControl593( )
		{
			// A wrapped value of 1 selects direct HTML output; any other value makes the container
			// collect properties instead.
			if ( GridsubtohtmlContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GridsubtohtmlContainerDivS"+"\" data-gxgridid=\"593\">") ;
				// sStyleString is a shared field, so it is cleared first; otherwise style text
				// left by an earlier grid would be appended to this one.
				sStyleString = "" ;
				// A Visible value of 0 still renders the table, only hidden with display:none.
				if ( subGridsubtohtml_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				// LTrimStr(100, 10, 0) yields "100", so a hidden grid gets "display:none; width:
				// 100%;" and a visible one " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;" ;
				GxWebStd.gx_table_start( context, subGridsubtohtml_Internalname, subGridsubtohtml_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Title style per Backcolorstyle: 0 gives Titlebackstyle 0 and Class+"Title"; 1
				// copies Allbackcolor into Titlebackcolor and uses Class+"UniformTitle"; any other
				// value gives Titlebackstyle 1 and Class+"Title". With Class "Grid" and style 1
				// the header class becomes "GridUniformTitle". An empty Class leaves Linesclass at
				// whatever it already held.
				if ( subGridsubtohtml_Backcolorstyle == 0 )
				{
					subGridsubtohtml_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subGridsubtohtml_Class) > 0 )
					{
						subGridsubtohtml_Linesclass = subGridsubtohtml_Class+"Title";
					}
				}
				else
				{
					subGridsubtohtml_Titlebackstyle = 1 ;
					if ( subGridsubtohtml_Backcolorstyle == 1 )
					{
						subGridsubtohtml_Titlebackcolor = subGridsubtohtml_Allbackcolor ;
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
				// Header cells are written in the same order as the column descriptors in the
				// other branch; this first 17px cell is blank and sits over the SubtoDelHTML
				// column.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGridsubtohtml_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The sequence header is emitted but hidden with display:none, so the visible
				// headers still line up with their columns.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 128, 4, 0)+"px"+" class=\""+subGridsubtohtml_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
				context.SendWebValue( "HTMLCFESub Tot Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The remaining headers use nowrap instead of a fixed width, so their text stays
				// on one line.
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtohtml_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtohtml_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtohtml_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Valor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container carries its name whichever
				// mode is used.
				GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
			}
			else
			{
				// Non-wrapped mode: nothing is written to the response here; grid settings go onto
				// the container as string properties.
				GridsubtohtmlContainer.AddObjectProperty("GridName", "Gridsubtohtml");
				GridsubtohtmlContainer.AddObjectProperty("Header", subGridsubtohtml_Header);
				GridsubtohtmlContainer.AddObjectProperty("Class", "Grid tab_master");
				// NToC(1, 4, 0, ".", "") formats the number with no decimals and LTrim drops any
				// leading padding, giving "1"; the same pattern gives "2" for Cellspacing.
				GridsubtohtmlContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Backcolorstyle), 1, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Visible), 5, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Width), 9, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("CmpContext", "");
				GridsubtohtmlContainer.AddObjectProperty("InMasterPage", "false");
				// Each column starts from a new GXWebColumn for the current Ajax mode, gets an
				// encoded Value and an Enabled flag, then is appended; the append order fixes the
				// column order and must match the header cells.
				GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridsubtohtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV132SubtoDelHTML));
				GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubtodelhtml_Enabled), 5, 0, ".", "")));
				// Only this first column carries a Jsonclick property.
				GridsubtohtmlColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavSubtodelhtml_Jsonclick));
				GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
				GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The sequence number is formatted with up to 3 digits and no decimals before it
				// is encoded.
				GridsubtohtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV237HTMLCFESubTotSeq), 3, 0, ".", ""))));
				GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavHtmlcfesubtotseq_Enabled), 5, 0, ".", "")));
				GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
				GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Numero, Descripción and Valor columns take their values from the HTML-named
				// string fields as they stand, with no number formatting.
				GridsubtohtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV134CFESubTotNroHTML));
				GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotnrohtml_Enabled), 5, 0, ".", "")));
				GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
				GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridsubtohtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV133CFESubTotDescHTML));
				GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotdeschtml_Enabled), 5, 0, ".", "")));
				GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
				GridsubtohtmlColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridsubtohtmlColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV135CFESubTotValHTML));
				GridsubtohtmlColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotvalhtml_Enabled), 5, 0, ".", "")));
				GridsubtohtmlContainer.AddColumnProperties(GridsubtohtmlColumn);
				// Selection, hover and collapse settings are stored as numbers formatted to text,
				// using widths of 4, 1 or 9 digits.
				GridsubtohtmlContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Selectedindex), 4, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowselection), 1, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Selectioncolor), 9, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowhovering), 1, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Hoveringcolor), 9, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Allowcollapsing), 1, 0, ".", "")));
				GridsubtohtmlContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtohtml_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts grid 599 with the same structure as grid 593, but its columns carry the numeric
		/// and text subtotal fields.
		/// </summary>
		protected void StartGridControl599( )
		{
			if ( GridsubtoeditContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GridsubtoeditContainerDivS"+"\" data-gxgridid=\"599\">") ;
				// Cleared for the same reason as in grid 593: the style field is shared between
				// the grid methods.
				sStyleString = "" ;
				if ( subGridsubtoedit_Visible == 0 )
				{
					sStyleString += "display:none;";
				}
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;" ;
				GxWebStd.gx_table_start( context, subGridsubtoedit_Internalname, subGridsubtoedit_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Same title-style choice as grid 593: 0 keeps Class+"Title", 1 uses
				// Class+"UniformTitle" with Allbackcolor, other values use Class+"Title".
				if ( subGridsubtoedit_Backcolorstyle == 0 )
				{
					subGridsubtoedit_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subGridsubtoedit_Class) > 0 )
					{
						subGridsubtoedit_Linesclass = subGridsubtoedit_Class+"Title";
					}
				}
				else
				{
					subGridsubtoedit_Titlebackstyle = 1 ;
					if ( subGridsubtoedit_Backcolorstyle == 1 )
					{
						subGridsubtoedit_Titlebackcolor = subGridsubtoedit_Allbackcolor ;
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
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGridsubtoedit_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The hidden sequence header here is 94px wide, against 128px in grid 593.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGridsubtoedit_Linesclass+"\""+" "+" style=\"display:none;\" >") ;
				context.SendWebValue( "CFESub Tot Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Numero is aligned "end" here, while grid 593 aligns it "start".
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtoedit_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtoedit_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Valor is also aligned "end" in this grid.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+subGridsubtoedit_Linesclass+"\""+" "+" style=\"\" >") ;
				context.SendWebValue( "Valor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
			}
			else
			{
				GridsubtoeditContainer.AddObjectProperty("GridName", "Gridsubtoedit");
				// The settings below match those of grid 593; only the column fields and their
				// formats differ.
				GridsubtoeditContainer.AddObjectProperty("Header", subGridsubtoedit_Header);
				GridsubtoeditContainer.AddObjectProperty("Class", "Grid tab_master");
				GridsubtoeditContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Backcolorstyle), 1, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Visible), 5, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Width), 9, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("CmpContext", "");
				GridsubtoeditContainer.AddObjectProperty("InMasterPage", "false");
				GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The first column's value comes from SubtoDel and, as in grid 593, only this
				// column carries a Jsonclick property.
				GridsubtoeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV236SubtoDel));
				GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSubtodel_Enabled), 5, 0, ".", "")));
				GridsubtoeditColumn.AddObjectProperty("Jsonclick", StringUtil.RTrim( edtavSubtodel_Jsonclick));
				GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
				GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Sequence formatted with up to 3 digits and no decimals, as in grid 593.
				GridsubtoeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV137CFESubTotSeq), 3, 0, ".", ""))));
				GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotseq_Enabled), 5, 0, ".", "")));
				GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
				GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Numero is formatted with up to 2 digits and no decimals; a value of 7 becomes
				// "7".
				GridsubtoeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78CFESubTotNumero), 2, 0, ".", ""))));
				GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotnumero_Enabled), 5, 0, ".", "")));
				GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
				GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The description is encoded as it stands, with no number formatting.
				GridsubtoeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV79CFESubTotDescricao));
				GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotdescricao_Enabled), 5, 0, ".", "")));
				GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
				GridsubtoeditColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Valor is passed to NToC without a cast and formatted with 22 positions and 2
				// decimals using "." as separator, so 1234.5 becomes "1234.50" once LTrim drops
				// the leading padding.
				GridsubtoeditColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV81CFESubTotValor, 22, 2, ".", ""))));
				GridsubtoeditColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfesubtotvalor_Enabled), 5, 0, ".", "")));
				GridsubtoeditContainer.AddColumnProperties(GridsubtoeditColumn);
				// The selection, hover and collapse settings use the same formats as in grid 593.
				GridsubtoeditContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Selectedindex), 4, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowselection), 1, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Selectioncolor), 9, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowhovering), 1, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Hoveringcolor), 9, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Allowcollapsing), 1, 0, ".", "")));
				GridsubtoeditContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridsubtoedit_Collapsed), 1, 0, ".", "")));
			}
		}

	}
}
