/*
 * Sets up the page's selection controls and starts the "Grddados" data grid. init_web_controls
 * fills several combo boxes and a radio group with fixed items. For most combos it then passes the
 * bound variable through the control's getValidValue and sends the result to the client with
 * AssignAttri. StartGridControl66 either writes the grid's HTML table and header row directly,
 * when the container reports wrapped mode, or describes the grid and its eleven columns as
 * properties on GrddadosContainer. Both methods read fields shared across the partial class: the
 * AV variables, per-column Enabled/Visible flags, the subGrddados style settings, and the row
 * index sGXsfl_66_idx.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs
{
	public partial class dralevex : GXDataArea
	{
		/// <summary>
		/// Each combo follows the same pattern: set the control name, clear WebTags, add
		/// value/label pairs, then, if the control holds any items, normalise the bound variable
		/// through getValidValue and push it to the client. The radio group is the only control
		/// here that is filled without that normalisation step.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavBilintmes.Name = "vBILINTMES";
			cmbavBilintmes.WebTags = "";
			cmbavBilintmes.addItem("1", "Enero", 0);
			cmbavBilintmes.addItem("2", "Febrero", 0);
			cmbavBilintmes.addItem("3", "Marzo", 0);
			cmbavBilintmes.addItem("4", "Abril", 0);
			cmbavBilintmes.addItem("5", "Mayo", 0);
			cmbavBilintmes.addItem("6", "Junio", 0);
			cmbavBilintmes.addItem("7", "Julio", 0);
			cmbavBilintmes.addItem("8", "Agosto", 0);
			cmbavBilintmes.addItem("9", "Septiembre", 0);
			cmbavBilintmes.addItem("10", "Octubre", 0);
			cmbavBilintmes.addItem("11", "Noviembre", 0);
			cmbavBilintmes.addItem("12", "Diciembre", 0);
			// The month is formatted as a 2-wide string, trimmed, passed to getValidValue, then
			// parsed back with Val and rounded to a short. For example, AV33BilIntMes = 3 becomes
			// " 3", is trimmed to "3", and a returned "3" parses back to 3.
			if ( cmbavBilintmes.ItemCount > 0 )
			{
				AV33BilIntMes = (short)(Math.Round(NumberUtil.Val( cmbavBilintmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33BilIntMes), 2, 0))), "."), 18, MidpointRounding.ToEven));
				// The client-side name is the fixed string "AV33BilIntMes", and the value is sent
				// left-trimmed at width 2, so 3 is sent as "3".
				AssignAttri("", false, "AV33BilIntMes", StringUtil.LTrimStr( (decimal)(AV33BilIntMes), 2, 0));
			}
			cmbavBilintparceiro.Name = "vBILINTPARCEIRO";
			cmbavBilintparceiro.WebTags = "";
			// Only one item is added here, with an empty value and a blank label. The ItemCount
			// guard below therefore holds, and AV26BilIntParceiro is normalised against whatever
			// items the control has at this point.
			cmbavBilintparceiro.addItem("", " ", 0);
			if ( cmbavBilintparceiro.ItemCount > 0 )
			{
				AV26BilIntParceiro = cmbavBilintparceiro.getValidValue(AV26BilIntParceiro);
				AssignAttri("", false, "AV26BilIntParceiro", AV26BilIntParceiro);
			}
			cmbavIsinhouse.Name = "vISINHOUSE";
			cmbavIsinhouse.WebTags = "";
			// Booleans are stored as strings through BoolToStr. At the normalisation step the
			// variable goes through the same BoolToStr, then getValidValue, then StrToBool, so the
			// variable and the item values are compared in one string form.
			cmbavIsinhouse.addItem(StringUtil.BoolToStr( true), "InHouse", 0);
			cmbavIsinhouse.addItem(StringUtil.BoolToStr( false), "Nube", 0);
			if ( cmbavIsinhouse.ItemCount > 0 )
			{
				AV46isInHouse = StringUtil.StrToBool( cmbavIsinhouse.getValidValue(StringUtil.BoolToStr( AV46isInHouse)));
				AssignAttri("", false, "AV46isInHouse", AV46isInHouse);
			}
			// The radio's values are "1" and "2". Unlike the combos, AV variables are not checked
			// against it or assigned to the client here.
			radavTipofaturacao.Name = "vTIPOFATURACAO";
			radavTipofaturacao.WebTags = "";
			radavTipofaturacao.addItem("1", "Bilhetagem", 0);
			radavTipofaturacao.addItem("2", "Activación", 0);
			// This combo sits inside grid rows, so its name gets the current row suffix
			// sGXsfl_66_idx appended and each row's control gets a distinct name. For the same
			// reason the AssignAttri below uses cmbavGridmes_Internalname instead of a fixed
			// string.
			GXCCtl = "vGRIDMES_" + sGXsfl_66_idx;
			cmbavGridmes.Name = GXCCtl;
			cmbavGridmes.WebTags = "";
			cmbavGridmes.addItem("1", "Enero", 0);
			cmbavGridmes.addItem("2", "Febrero", 0);
			cmbavGridmes.addItem("3", "Marzo", 0);
			cmbavGridmes.addItem("4", "Abril", 0);
			cmbavGridmes.addItem("5", "Mayo", 0);
			cmbavGridmes.addItem("6", "Junio", 0);
			cmbavGridmes.addItem("7", "Julio", 0);
			cmbavGridmes.addItem("8", "Agosto", 0);
			cmbavGridmes.addItem("9", "Septiembre", 0);
			cmbavGridmes.addItem("10", "Octubre", 0);
			cmbavGridmes.addItem("11", "Noviembre", 0);
			cmbavGridmes.addItem("12", "Diciembre", 0);
			if ( cmbavGridmes.ItemCount > 0 )
			{
				AV14gridMes = (short)(Math.Round(NumberUtil.Val( cmbavGridmes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14gridMes), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, cmbavGridmes_Internalname, StringUtil.LTrimStr( (decimal)(AV14gridMes), 2, 0));
			}
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 is used here, not 2, because the largest item value is 100. A width of 2
				// would not fit that value when it is formatted to and from text.
				AV21Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV21Mostrando2", StringUtil.LTrimStr( (decimal)(AV21Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to this combo in this method. Whether the block runs depends on
			// items already in the control when the method is called. The width of 4 allows page
			// numbers up to four digits.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV22PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV22PagAtual", StringUtil.LTrimStr( (decimal)(AV22PagAtual), 4, 0));
			}
		}

		/// <summary>
		/// Opens grid 66. The branch taken depends on GrddadosContainer.GetWrapped(): a value of 1
		/// writes HTML markup to the response, and any other value fills GrddadosContainer with
		/// properties and column descriptors.
		/// </summary>
		protected void StartGridControl66( )
		{
			// Wrapped mode emits a div carrying data-gxgridid="66", a table start and a title row.
			// The div and table are opened here but not closed in this method.
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"66\">" ) ;
				/* Output Table */
				sStyleString = "";
				// LTrimStr(100, 10, 0) yields "100", giving the style string " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				/* Column Titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the title style from subGrddados_Backcolorstyle. With 0, the title back
				// style is 0 and the class suffix is "Title". With 1, the title back style is 1,
				// the title back colour is copied from subGrddados_Allbackcolor and the suffix is
				// "UniformTitle". Any other value uses back style 1 with suffix "Title". When
				// subGrddados_Class is empty, subGrddados_Linesclass keeps whatever value it
				// already had.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					subGrddados_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subGrddados_Class) > 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Title" ;
					}
				}
				else
				{
					subGrddados_Titlebackstyle = 1 ;
					if ( subGrddados_Backcolorstyle == 1 )
					{
						subGrddados_Titlebackcolor = subGrddados_Allbackcolor ;
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"UniformTitle" ;
						}
					}
					else
					{
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Title" ;
						}
					}
				}
				// Each title cell gets an alignment, a pixel width, the class chosen above and a
				// style attribute. Here LTrimStr(38, 4, 0) gives "38", so the cell is written with
				// width=38px.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 38, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Año") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 98, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Mes") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 200, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Nombre del Socio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 290, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "\tClave de Socio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" "+">") ;
				context.SendWebValue( "Nro. Doc.") ;
				context.WriteHtmlTextNl( "</th>") ;
				// From this column on, a Visible flag of 0 adds display:none to the header cell.
				// The cell stays in the markup so the column positions do not shift. The first
				// five columns have no such check.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 86, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavGridqtdemitido_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "Cantidad Envio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavGridqtdrecebido_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "Cantidad Recibo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( 80, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavGridtotal_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "Total") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 150, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavGridstrtipodorravia_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "Tipo Dorravia") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Both button columns have empty titles and are 17px wide. They differ in
				// alignment, center here and start for the next one.
				context.WriteHtmlText( "<th align=\""+"center"+"\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavBtninformaciones_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( 17, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+((edtavBtninformacionesexcel_Visible==0) ? "display:none;" : "")+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set to "Grddados" in both branches.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				// Non-wrapped mode writes no HTML here. Grid-level settings are recorded as string
				// properties, and one column descriptor is then added per column.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				// Numbers are converted with NToC and then left-trimmed. For example, NToC(0, 4,
				// 0, ".", "") pads 0 to width 4, and LTrim reduces it to "0".
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn from GetNew(isAjaxCallMode()) and a
				// ValueEncode-d Value. Columns are added in the same order as the titles written
				// in the wrapped branch: year, month, partner, partner key, document number,
				// counts, total, type and the two buttons.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13gridAno), 4, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridano_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// The month column's Enabled state comes from the combo object itself,
				// cmbavGridmes.Enabled, not from a separate edtav flag.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14gridMes), 2, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavGridmes.Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV16gridParceiro));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridparceiro_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV38gridChaveParceiro));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridchaveparceiro_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				// Only the document-number value is right-trimmed before encoding.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV18gridRUC)));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridruc_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17gridQtdEmitido), 10, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridqtdemitido_Enabled), 5, 0, ".", "")));
				// Only the last six columns carry a Visible property, matching the header cells
				// that can be hidden with display:none.
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridqtdemitido_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39gridQtdRecebido), 10, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridqtdrecebido_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridqtdrecebido_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47gridTotal), 10, 0, ".", ""))));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridtotal_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridtotal_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV19gridStrTipoDorravia));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridstrtipodorravia_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGridstrtipodorravia_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV60btnInformaciones));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtninformaciones_Enabled), 5, 0, ".", "")));
				// Only the first button column carries a Link, which is right-trimmed.
				GrddadosColumn.AddObjectProperty("Link", StringUtil.RTrim( edtavBtninformaciones_Link));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtninformaciones_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV63btnInformacionesExcel));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtninformacionesexcel_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtninformacionesexcel_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Selection, hover and collapse settings are added after all columns. They use the
				// width-1 or width-9 conversions that match their flag or colour values.
				GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
