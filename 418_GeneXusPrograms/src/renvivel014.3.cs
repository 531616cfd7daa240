/*
 * Emits the start of three item sub-grids on a web panel: one for withholdings, perceptions and
 * tax credit lines (grid 55), one for sub-surcharges (grid 42) and one for sub-discounts (grid
 * 30). Each StartGridControl method branches on its container's GetWrapped() flag. When the flag
 * is 1, the method writes the grid's wrapper div, table start and header row straight into the
 * HTML response. Otherwise it records grid settings, and one column descriptor per cell, on the
 * container object. The methods share sStyleString and read page state such as the AV item values
 * and the per-column Enabled fields, so that state must be set before they run.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Security.Principal;
using GeneXus.Json;
using System.Web;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Secure;
using System.Data.SqlClient;
using GeneXus.Programs;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class renvivel014 : GeneXus.Http.GXDataArea ,
	                         System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts grid 55. The wrapped branch writes eight header cells, and the other branch adds
		/// eight column descriptors in the same order: sequence, type, code, description,
		/// additional info, rate, taxable base, amount. Header position and column position
		/// therefore line up.
		/// </summary>
		protected void StartGridControl55( )
		{
			// A value of 1 selects direct HTML output of the header. Any other value builds the
			// container's property set instead, and that branch writes nothing to the response.
			if ( GrditeretpercContainer.GetWrapped() == 1 )
			{
				// The wrapper div carries data-gxgridid 55, the same number as in the method's
				// name; the table start follows inside it.
				context.WriteHtmlText( "<div id=\""+"GrditeretpercContainerDivS"+"\" data-gxgridid=\"55\">") ;
				sStyleString = "";
				// Only this grid gets an explicit table width. LTrimStr(100, 10, 0) yields "100",
				// so the style becomes " width: 100%;", while the other two grids pass an empty
				// style.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrditeretperc_Internalname, subGrditeretperc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText("<tr");
				context.WriteHtmlTextNl(">") ;
				// Chooses the CSS class for the title row from Backcolorstyle. A value of 0 keeps
				// Titlebackstyle 0 and appends "Title". A value of 1 copies Allbackcolor into
				// Titlebackcolor and appends "UniformTitle". Any other value sets Titlebackstyle 1
				// and appends "Title". For a Class of "Grid" and style 1, the header cells get
				// "GridUniformTitle". When Class is empty, Linesclass keeps whatever value it
				// already held.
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
				// The sequence header is emitted with display:none, so it keeps its place in the
				// column order but is not shown; its 118px width is still written as an attribute.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(118), 4, 0)+"px class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "CFEIte Ret Perc Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The type column gets a fixed 237px width, while the remaining headers use nowrap
				// instead of a width.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(237), 4, 0)+"px class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Retenciones/Percepciones/Crédito Fiscal") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Descripción") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Info. Adicional") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tasa:") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Base Imponible") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditeretperc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Importe") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// In the wrapped branch only GridName is recorded on the container; the remaining
				// settings appear only in the other branch.
				GrditeretpercContainer.AddObjectProperty("GridName", "Grditeretperc");
			}
			else
			{
				GrditeretpercContainer.AddObjectProperty("GridName", "Grditeretperc");
				// Numeric settings are sent as text: NToC pads to the given length and LTrim
				// removes the padding, so a Cellpadding of 0 with length 4 becomes "0".
				GrditeretpercContainer.AddObjectProperty("Header", subGrditeretperc_Header);
				GrditeretpercContainer.AddObjectProperty("Class", "Grid tab_master");
				GrditeretpercContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Backcolorstyle), 1, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Borderwidth), 4, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Width), 9, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("CmpContext", "");
				GrditeretpercContainer.AddObjectProperty("InMasterPage", "false");
				// The GrditeretpercColumn field is reassigned for every column, so each descriptor
				// must be passed to AddColumnProperties before the next GetNew call replaces it.
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The sequence is formatted with length 2 and no decimals, then passed through
				// ValueEncode; a sequence of 7 is sent as "7".
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteRetPercSeq), 2, 0, ".", ""))));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercseq_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The type and text columns take their string variables directly, with no numeric
				// formatting. The type column's Enabled flag comes from the combo box control
				// rather than from an edit field.
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV33CFEIteRetPerc));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCfeiteretperc.Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV28CFEIteRetPercCodigo));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperccodigo_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV29CFEIteRetPercDescricao));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercdescricao_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The additional-info column sets only a Value, with no Enabled property.
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV48CFEIteRetPercInfoAdicional));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The rate keeps three decimals, so a rate of 2.5 is sent as "2.500".
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV30CFEIteRetPercTaxa, 8, 3, ".", ""))));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretperctaxa_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// Taxable base and amount use length 22 with two decimals, so 1234.5 becomes
				// "1234.50".
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV31CFEIteRetPercValSujRetencao, 22, 2, ".", ""))));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalsujretencao_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				GrditeretpercColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrditeretpercColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV32CFEIteRetPercValRetencao, 22, 2, ".", ""))));
				GrditeretpercColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeiteretpercvalretencao_Enabled), 5, 0, ".", "")));
				GrditeretpercContainer.AddColumnProperties(GrditeretpercColumn);
				// Selection, hover and collapse settings are added after all eight columns. Flags
				// use length 1 and colors length 9.
				GrditeretpercContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Selectedindex), 4, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowselection), 1, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Selectioncolor), 9, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowhovering), 1, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Hoveringcolor), 9, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Allowcollapsing), 1, 0, ".", "")));
				GrditeretpercContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditeretperc_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts grid 42 with three columns: hidden sequence, sub-surcharge type and its value.
		/// Unlike grid 55, it sets no width, either as a table style or as a container property.
		/// </summary>
		protected void StartGridControl42( )
		{
			if ( GrditesubadiContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrditesubadiContainerDivS"+"\" data-gxgridid=\"42\">") ;
				sStyleString = "";
				// sStyleString was cleared just above, so the table starts with no inline style
				// even if grid 55 left its width in the shared field.
				GxWebStd.gx_table_start( context, subGrditesubadi_Internalname, subGrditesubadi_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText("<tr");
				context.WriteHtmlTextNl(">") ;
				// Applies the same title-class rule as grid 55 to this grid's own fields. Style 1
				// gives Class+"UniformTitle" and copies Allbackcolor, and any other style gives
				// Class+"Title".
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
				// All three header cells align to the end and use nowrap; the first one, the
				// sequence, is hidden with display:none.
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubadi_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "CFEIte Sub Adi Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubadi_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tipo de sub-recargo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubadi_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Valor del sub-recargo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GrditesubadiContainer.AddObjectProperty("GridName", "Grditesubadi");
			}
			else
			{
				// Mirrors the grid 55 settings without Width. The column descriptors follow in
				// header order: sequence, type, value.
				GrditesubadiContainer.AddObjectProperty("GridName", "Grditesubadi");
				GrditesubadiContainer.AddObjectProperty("Header", subGrditesubadi_Header);
				GrditesubadiContainer.AddObjectProperty("Class", "Grid tab_master");
				GrditesubadiContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Backcolorstyle), 1, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Borderwidth), 4, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("CmpContext", "");
				GrditesubadiContainer.AddObjectProperty("InMasterPage", "false");
				// As with grid 42's sibling grids, the column field is replaced on each GetNew, so
				// every descriptor is added to the container right after its properties are set.
				GrditesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrditesubadiColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24CFEIteSubAdiSeq), 2, 0, ".", ""))));
				GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadiseq_Enabled), 5, 0, ".", "")));
				GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
				GrditesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The type is formatted with length 1 and no decimals, so a type of 3 is sent as
				// "3".
				GrditesubadiColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25CFEIteSubAdiTipo), 1, 0, ".", ""))));
				GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubaditipo_Enabled), 5, 0, ".", "")));
				GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
				GrditesubadiColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The sub-surcharge value uses two decimals, so 15 becomes "15.00".
				GrditesubadiColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV26CFEIteSubAdiValor, 22, 2, ".", ""))));
				GrditesubadiColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubadivalor_Enabled), 5, 0, ".", "")));
				GrditesubadiContainer.AddColumnProperties(GrditesubadiColumn);
				// Selection, hover and collapse settings follow the columns, as in the other
				// grids.
				GrditesubadiContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Selectedindex), 4, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowselection), 1, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Selectioncolor), 9, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowhovering), 1, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Hoveringcolor), 9, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Allowcollapsing), 1, 0, ".", "")));
				GrditesubadiContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubadi_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts grid 30 for sub-discounts. Its structure matches grid 42 field for field, using
		/// the Grditesubdesc fields and the AV21 to AV23 variables in place of their sub-surcharge
		/// counterparts.
		/// </summary>
		protected void StartGridControl30( )
		{
			// As in the other grids, only a wrapped value of 1 produces HTML here; any other value
			// fills the container.
			if ( GrditesubdescContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrditesubdescContainerDivS"+"\" data-gxgridid=\"30\">") ;
				sStyleString = "";
				// sStyleString is reset just before, so no width from an earlier grid reaches this
				// table.
				GxWebStd.gx_table_start( context, subGrditesubdesc_Internalname, subGrditesubdesc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText("<tr");
				context.WriteHtmlTextNl(">") ;
				// The title class follows the same three-way Backcolorstyle rule, and an empty
				// Class leaves Linesclass unchanged.
				if ( subGrditesubdesc_Backcolorstyle == 0 )
				{
					subGrditesubdesc_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
					{
						subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Title";
					}
				}
				else
				{
					subGrditesubdesc_Titlebackstyle = 1;
					if ( subGrditesubdesc_Backcolorstyle == 1 )
					{
						subGrditesubdesc_Titlebackcolor = subGrditesubdesc_Allbackcolor;
						if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
						{
							subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
						{
							subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Title";
						}
					}
				}
				// The hidden sequence header comes first, then the visible type and value headers,
				// all end-aligned with nowrap.
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubdesc_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "CFEIte Sub Desc Seq") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubdesc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Tipo de sub-descuento") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\""+"  class=\""+subGrditesubdesc_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Valor de sub-descuento") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// Only GridName is set on the container in this branch.
				GrditesubdescContainer.AddObjectProperty("GridName", "Grditesubdesc");
			}
			else
			{
				// Container properties mirror grid 42: header, class "Grid tab_master", zero
				// padding and spacing, and no width.
				GrditesubdescContainer.AddObjectProperty("GridName", "Grditesubdesc");
				GrditesubdescContainer.AddObjectProperty("Header", subGrditesubdesc_Header);
				GrditesubdescContainer.AddObjectProperty("Class", "Grid tab_master");
				GrditesubdescContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Backcolorstyle), 1, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Borderwidth), 4, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("CmpContext", "");
				GrditesubdescContainer.AddObjectProperty("InMasterPage", "false");
				// The sequence is formatted to length 2 and passed through ValueEncode. The
				// descriptor must be added before GrditesubdescColumn is replaced.
				GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrditesubdescColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CFEIteSubDescSeq), 2, 0, ".", ""))));
				GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescseq_Enabled), 5, 0, ".", "")));
				GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
				GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The type uses length 1 and no decimals, like the sub-surcharge type.
				GrditesubdescColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CFEIteSubDescTipo), 1, 0, ".", ""))));
				GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdesctipo_Enabled), 5, 0, ".", "")));
				GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
				GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The value keeps two decimals, so 0.5 becomes "0.50".
				GrditesubdescColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( AV23CFEIteSubDescValor, 22, 2, ".", ""))));
				GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescvalor_Enabled), 5, 0, ".", "")));
				GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
				// Selection and display settings come after the three columns, matching the other
				// two grids.
				GrditesubdescContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Selectedindex), 4, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowselection), 1, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Selectioncolor), 9, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowhovering), 1, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Hoveringcolor), 9, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowcollapsing), 1, 0, ".", "")));
				GrditesubdescContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Collapsed), 1, 0, ".", "")));
			}
		}

	}
}
