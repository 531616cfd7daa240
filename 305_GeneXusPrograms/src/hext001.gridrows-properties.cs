/*
 * Sets up the page's combo boxes, the Grddados grid and the default control properties.
 * init_web_controls fills each combo with its fixed items and passes the bound variable through
 * the combo's getValidValue; most of these values are then republished with AssignAttri.
 * StartGridControl35 either writes the grid's HTML header row directly when the container is
 * wrapped, or otherwise records grid-level and per-column properties on GrddadosContainer.
 * initialize_properties applies the theme, assigns control internal names through
 * init_default_properties and sets default fields. StartGridControl35 reads several of those
 * fields, such as subGrddados_Class, subGrddados_Backcolorstyle and edtavAlterar_Visible.
 */
using GeneXus.SOAP;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Drawing.Printing;


namespace GeneXus.Programs
{
	public partial class hext001 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every combo follows one pattern: set its name, add value/description items, then run the
		/// bound variable through getValidValue and parse it back with NumberUtil.Val, rounding
		/// half to even before narrowing the type.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltromes.Name = "vFILTROMES";
			cmbavFiltromes.WebTags = "";
			// The leading item's value is 0 formatted with Str at width 2 and trimmed, so it is
			// "0" with an empty description, ahead of the twelve months.
			cmbavFiltromes.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
			cmbavFiltromes.addItem("1", "Enero", 0);
			cmbavFiltromes.addItem("2", "Febrero", 0);
			cmbavFiltromes.addItem("3", "Marzo", 0);
			cmbavFiltromes.addItem("4", "Abril", 0);
			cmbavFiltromes.addItem("5", "Mayo", 0);
			cmbavFiltromes.addItem("6", "Junio", 0);
			cmbavFiltromes.addItem("7", "Julio", 0);
			cmbavFiltromes.addItem("8", "Agosto", 0);
			cmbavFiltromes.addItem("9", "Septiembre", 0);
			cmbavFiltromes.addItem("10", "Octubre", 0);
			cmbavFiltromes.addItem("11", "Noviembre", 0);
			cmbavFiltromes.addItem("12", "Diciembre", 0);
			if ( cmbavFiltromes.ItemCount > 0 )
			{
				// The current month is formatted as up to two digits (for example 3 becomes "3"),
				// checked with getValidValue, then parsed back into the short.
				AV22filtroMes = (short)(Math.Round(NumberUtil.Val( cmbavFiltromes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22filtroMes), 2, 0))), "."), 18, MidpointRounding.ToEven));
				// Publishes the normalized value under the variable's name, trimmed of padding.
				AssignAttri("", false, "AV22filtroMes", StringUtil.LTrimStr( (decimal)(AV22filtroMes), 2, 0));
			}
			// The per-row combo name joins the base name and the current row index sGXsfl_35_idx.
			// For an index of "0001" that gives "vGRIDDECZONAINFORMADA_0001", so each row's combo
			// gets its own name.
			GXCCtl = "vGRIDDECZONAINFORMADA_" + sGXsfl_35_idx;
			cmbavGriddeczonainformada.Name = GXCCtl;
			cmbavGriddeczonainformada.WebTags = "";
			cmbavGriddeczonainformada.addItem("1", "Detalle de soluciones y procesos", 0);
			cmbavGriddeczonainformada.addItem("2", "Detalle de clientes", 0);
			cmbavGriddeczonainformada.addItem("3", "Informe Completo", 0);
			if ( cmbavGriddeczonainformada.ItemCount > 0 )
			{
				// Width 1 is enough because the items are 1 to 3. Unlike the other combos, this
				// row variable is not followed by an AssignAttri call here.
				AV73gridDecZonaInformada = (short)(Math.Round(NumberUtil.Val( cmbavGriddeczonainformada.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73gridDecZonaInformada), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			// These are the page-size choices, each stored with identical value and description.
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 lets the largest option, 100, format without truncation.
				AV30Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30Mostrando2", StringUtil.LTrimStr( (decimal)(AV30Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to this combo here, so this block runs only if items were added
			// to cmbavPagatual before the call.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// Width 18 matches the long range of the current page number.
				AV35PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35PagAtual), 18, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV35PagAtual", StringUtil.LTrimStr( (decimal)(AV35PagAtual), 18, 0));
			}
			// The same twelve months as the filter combo, but without the leading "0" entry.
			cmbavParmonth.Name = "vPARMONTH";
			cmbavParmonth.WebTags = "";
			cmbavParmonth.addItem("1", "Enero", 0);
			cmbavParmonth.addItem("2", "Febrero", 0);
			cmbavParmonth.addItem("3", "Marzo", 0);
			cmbavParmonth.addItem("4", "Abril", 0);
			cmbavParmonth.addItem("5", "Mayo", 0);
			cmbavParmonth.addItem("6", "Junio", 0);
			cmbavParmonth.addItem("7", "Julio", 0);
			cmbavParmonth.addItem("8", "Agosto", 0);
			cmbavParmonth.addItem("9", "Septiembre", 0);
			cmbavParmonth.addItem("10", "Octubre", 0);
			cmbavParmonth.addItem("11", "Noviembre", 0);
			cmbavParmonth.addItem("12", "Diciembre", 0);
			if ( cmbavParmonth.ItemCount > 0 )
			{
				AV71parMonth = (short)(Math.Round(NumberUtil.Val( cmbavParmonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV71parMonth), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV71parMonth", StringUtil.LTrimStr( (decimal)(AV71parMonth), 2, 0));
			}
		}

		/// <summary>
		/// Begins rendering grid 35. When the container is wrapped (GetWrapped() == 1), it writes
		/// the table and header cells as HTML. Otherwise it attaches properties to
		/// GrddadosContainer instead.
		/// </summary>
		protected void StartGridControl35( )
		{
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				// The wrapper div carries data-gxgridid="35", which ties the markup to this grid's
				// number.
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS"+"\" data-gxgridid=\"35\">") ;
				sStyleString = "";
				// LTrimStr(100, 10, 0) yields "100", so the style string becomes " width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the header class from the back-color style. Style 0 sets Titlebackstyle 0
				// and uses class+"Title". Style 1 copies the all-rows back color into the title
				// and uses class+"UniformTitle". Any other style uses class+"Title". With the
				// default class "Grid tab_master" and style 0, this gives "Grid tab_masterTitle".
				if ( subGrddados_Backcolorstyle == 0 )
				{
					subGrddados_Titlebackstyle = 0;
					// When the class is empty, Linesclass keeps whatever value it already held.
					if ( StringUtil.Len( subGrddados_Class) > 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Title";
					}
				}
				else
				{
					subGrddados_Titlebackstyle = 1;
					if ( subGrddados_Backcolorstyle == 1 )
					{
						subGrddados_Titlebackcolor = subGrddados_Allbackcolor;
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrddados_Class) > 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Title";
						}
					}
				}
				// NToC(17, 4, 0) trimmed gives "17", so the cell is width=17px. The cell is hidden
				// only when edtavAlterar_Visible is exactly 0.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(17), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+(edtavAlterar_Visible==0 ? "display:none;" : "")+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Excluir header cell follows the same rule, keyed on edtavExcluir_Visible.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(17), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\""+(edtavExcluir_Visible==0 ? "display:none;" : "")+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Copiar header cell has an empty style, so it is always shown.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(17), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The BaixarXML header cell always carries display:none.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(17), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"display:none;\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The data column headers follow in the same order as the columns added in the
				// other branch: RUT, month, year, sequence, zone, solution count, RUT count and
				// generation date.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(94), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "RUT") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(150), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Mes") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Numeric columns (year, sequence, zone, counts) align their headers to "end",
				// while text columns use "start".
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(38), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Año") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(63), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Secuencial") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(252), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Zona Informada") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(96), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Cant. Soluciones") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(66), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Cant. RUTs") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+GXUtil.LTrim( StringUtil.NToC( (decimal)(290), 4, 0, ".", ""))+"px"+" class=\""+subGrddados_Linesclass+"\" "+" style=\"\""+" >") ;
				context.SendWebValue( "Fecha generación XML") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set to "Grddados" in both branches.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				// In this branch, each property value is passed as a string. Numbers go through
				// NToC and LTrim, so 0 becomes "0".
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn, created according to the current Ajax call
				// mode. The column's Value holds the encoded current value of its variable. The
				// order of these columns matches the header cells above.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV5Alterar));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV18Excluir));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Copiar column sets only Value. BaixarXML below adds Enabled but not Visible.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV59Copiar));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV64BaixarXML));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBaixarxml_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// RTrim removes trailing padding from the RUT before it is encoded.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV38ruc)));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV56mesStr));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Year and sequence are formatted with at most 4 digits and left-trimmed, so 42
				// becomes "42".
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6ano), 4, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41seq), 4, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The zone column sends the numeric code (1 to 3), not its description text.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV73gridDecZonaInformada), 1, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36qtdSoft), 3, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74gridQtdRut), 5, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV57dataAssStr));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Selection, hover and collapse settings are serialized after the columns. The
				// colors use a width of 9 and the flags a width of 1.
				GrddadosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectedindex), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowselection), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Selectioncolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowhovering), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Hoveringcolor), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Allowcollapsing), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns the fixed identifiers that the controls use in markup and client-side state.
		/// Variable-bound controls carry a "v" prefix, for example vFILTROMES. GRDDADOS here is the
		/// id used for the grid table in StartGridControl35.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTitulo_Internalname = "TITULO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbavFiltromes_Internalname = "vFILTROMES";
			edtavFiltroano_Internalname = "vFILTROANO";
			edtavFiltroseq_Internalname = "vFILTROSEQ";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnnovo_Internalname = "BTNNOVO";
			edtavAlterar_Internalname = "vALTERAR";
			edtavExcluir_Internalname = "vEXCLUIR";
			edtavCopiar_Internalname = "vCOPIAR";
			edtavBaixarxml_Internalname = "vBAIXARXML";
			edtavRuc_Internalname = "vRUC";
			edtavMesstr_Internalname = "vMESSTR";
			edtavAno_Internalname = "vANO";
			edtavSeq_Internalname = "vSEQ";
			cmbavGriddeczonainformada_Internalname = "vGRIDDECZONAINFORMADA";
			edtavQtdsoft_Internalname = "vQTDSOFT";
			edtavGridqtdrut_Internalname = "vGRIDQTDRUT";
			edtavDataassstr_Internalname = "vDATAASSSTR";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection2_Internalname = "SECTION2";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable6_Internalname = "TABLE6";
			divSection1_Internalname = "SECTION1";
			tblTable5_Internalname = "TABLE5";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblJs2_Internalname = "JS2";
			bttButtondelete_Internalname = "BUTTONDELETE";
			bttButtonupdate_Internalname = "BUTTONUPDATE";
			edtavParseq_Internalname = "vPARSEQ";
			bttButtoncopy_Internalname = "BUTTONCOPY";
			edtavParruc_Internalname = "vPARRUC";
			edtavParyear_Internalname = "vPARYEAR";
			cmbavParmonth_Internalname = "vPARMONTH";
			// The form itself is named FORM.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Runs in this order: set the "Blank" theme, assign internal names, then set the default
		/// property values that rendering reads.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			// Collapsing and selection are both off by default. These flags are serialized as "0"
			// in StartGridControl35.
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			edtavDataassstr_Jsonclick = "";
			edtavGridqtdrut_Jsonclick = "";
			edtavQtdsoft_Jsonclick = "";
			cmbavGriddeczonainformada_Jsonclick = "";
			edtavSeq_Jsonclick = "";
			edtavAno_Jsonclick = "";
			edtavMesstr_Jsonclick = "";
			edtavRuc_Jsonclick = "";
			edtavBaixarxml_Jsonclick = "";
			// The Alterar, Excluir and BaixarXML cells start with Enabled 0. That value is what
			// their column properties carry.
			edtavBaixarxml_Enabled = 0;
			edtavCopiar_Jsonclick = "";
			edtavExcluir_Jsonclick = "";
			edtavExcluir_Enabled = 0;
			edtavAlterar_Jsonclick = "";
			edtavAlterar_Enabled = 0;
			// This class is the base that StartGridControl35 appends "Title" or "UniformTitle" to.
			subGrddados_Class = "Grid tab_master";
			edtavFiltroseq_Jsonclick = "";
			edtavFiltroano_Jsonclick = "";
			cmbavFiltromes_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 0xFFFFFF is the white background given to the read-only-looking total fields.
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four pagination buttons start enabled.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			bttBtnnovo_Visible = 1;
			// The first and previous buttons start with "paginacao_inativa", while next and last
			// start with "paginacao_ativa".
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxbmensagem_Caption = "txbMensagem";
			lblTitulo_Caption = "titulo";
			// A width of 100 is serialized in the container's Width property. The HTML header
			// branch writes 100% independently of this field.
			subGrddados_Width = 100;
			// Back-color style 0 makes StartGridControl35 take the plain "Title" header path.
			subGrddados_Backcolorstyle = 0;
			cmbavParmonth_Jsonclick = "";
			cmbavParmonth.Visible = 1;
			edtavParyear_Jsonclick = "";
			edtavParyear_Visible = 1;
			edtavParruc_Jsonclick = "";
			edtavParruc_Visible = 1;
			bttButtoncopy_Visible = 1;
			edtavParseq_Jsonclick = "";
			edtavParseq_Visible = 1;
			bttButtonupdate_Visible = 1;
			bttButtondelete_Visible = 1;
			lblJs2_Caption = "js2";
			lblJs2_Visible = 1;
			// Visible is -1, not 0. Because the header cells are hidden only when the value equals
			// 0, these columns start visible.
			edtavExcluir_Visible = -1;
			edtavAlterar_Visible = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			// The form starts with black text (0) on a white (0xFFFFFF) background.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Declaración de Proveedores";
		}

		/// <summary>
		/// Returns false, so this page reports no support for single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
