/*
 * Emits the received-CFE grid in one of two ways, sets the internal names and starting property
 * values of the page's controls, and tells the base class the page is not SPA-capable.
 * StartGridControl98 either writes the grid's table header straight into the HTML or fills a
 * GXWebGrid container with grid and column properties for the client to build. Both paths read
 * class fields such as subGrdcferecebidos_Class, _Backcolorstyle, _Width and _Header, and the
 * column back colors. initialize_properties sets those fields and calls init_default_properties
 * first, so it must run before the grid is started for the names and defaults to be in place.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora104 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Chooses its output from the container's wrapped flag. With flag 1 it writes a header row
		/// of eleven cells as HTML. Otherwise it rebuilds the container as grid-level properties
		/// followed by eleven column descriptors. Both sequences follow the same column order:
		/// selection checkbox, Tipo, Serie, Numero, Fecha, RUT del Emisor, Emisor, then four hidden
		/// columns.
		/// </summary>
		protected void StartGridControl98( )
		{
			// Wrapped mode: the header markup goes directly into the response, and only the grid
			// name is recorded on the container.
			if ( GrdcferecebidosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GrdcferecebidosContainerDivS\" data-gxgridid=\"98\">") ;
				sStyleString = "";
				// LTrimStr(100, 10, 0) yields "100", so the style string becomes " width: 100%;"
				// and the table fills its parent.
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				// The table id and name both come from subGrdcferecebidos_Internalname, which
				// init_default_properties sets to "GRDCFERECEBIDOS". The class literal matches the
				// Class property sent in the other branch.
				GxWebStd.gx_table_start( context, subGrdcferecebidos_Internalname, subGrdcferecebidos_Internalname, "", "Grid selectAll tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the CSS class for the header cells. Style 0 gives Class + "Title" with no
				// title background. Style 1 copies the all-rows back color to the title and uses
				// Class + "UniformTitle". Any other style keeps the title background and uses
				// Class + "Title". With the default Class "Grid selectAll tab_master" and style 0,
				// the class is "Grid selectAll tab_masterTitle". If Class is empty, Linesclass
				// keeps whatever value it already had.
				if ( subGrdcferecebidos_Backcolorstyle == 0 )
				{
					subGrdcferecebidos_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrdcferecebidos_Class) > 0 )
					{
						subGrdcferecebidos_Linesclass = subGrdcferecebidos_Class+"Title";
					}
				}
				else
				{
					subGrdcferecebidos_Titlebackstyle = 1;
					if ( subGrdcferecebidos_Backcolorstyle == 1 )
					{
						subGrdcferecebidos_Titlebackcolor = subGrdcferecebidos_Allbackcolor;
						if ( StringUtil.Len( subGrdcferecebidos_Class) > 0 )
						{
							subGrdcferecebidos_Linesclass = subGrdcferecebidos_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrdcferecebidos_Class) > 0 )
						{
							subGrdcferecebidos_Linesclass = subGrdcferecebidos_Class+"Title";
						}
					}
				}
				// The first header cell is empty and 30px wide because it sits above the selection
				// checkbox column, which has no caption.
				context.WriteHtmlText( "<th align=\""+""+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(66), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(94), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "RUT del Emisor") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+""+"\""+" "+">") ;
				context.SendWebValue( "Emisor") ;
				context.WriteHtmlTextNl( "</th>") ;
				// This header cell and the three after it carry display:none. They stay in the row
				// so the cell count still lines up with the four trailing columns, which the other
				// branch sends without a Backcolor.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(260), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Data e hora que o CFE recebido foi importado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(150), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "Data e Hora da Assinatura") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" width="+StringUtil.LTrimStr( (decimal)(109), 4, 0)+"px"+" class=\""+subGrdcferecebidos_Linesclass+"\""+" "+" style=\""+"display:none;"+"\""+" "+">") ;
				context.SendWebValue( "RUT de la empresa") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// The grid name is recorded even in wrapped mode, after the header is written.
				GrdcferecebidosContainer.AddObjectProperty("GridName", "Grdcferecebidos");
			}
			else
			{
				// In an Ajax call a new GXWebGrid replaces the field. Otherwise the existing
				// container is cleared. Either way, the properties below are added to an empty
				// container.
				if ( isAjaxCallMode( ) )
				{
					GrdcferecebidosContainer = new GXWebGrid( context);
				}
				else
				{
					GrdcferecebidosContainer.Clear();
				}
				// Stores the current wrapped setting, which the GetWrapped check above reads on
				// later calls.
				GrdcferecebidosContainer.SetWrapped(nGXWrapped);
				GrdcferecebidosContainer.AddObjectProperty("GridName", "Grdcferecebidos");
				GrdcferecebidosContainer.AddObjectProperty("Header", subGrdcferecebidos_Header);
				GrdcferecebidosContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
				// NToC(0, 4, 0, ".", "") formats zero into a 4-character field, and LTrim strips
				// the leading padding, so the property value is just "0". The same
				// trim-after-format pattern is used for every numeric property below.
				GrdcferecebidosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Backcolorstyle), 1, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Width), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("CmpContext", "");
				GrdcferecebidosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column follows the same steps: get a fresh GXWebColumn, add its Value and
				// optional styling, then append it with AddColumnProperties. The order of these
				// blocks sets the client column order, so it must stay in step with the header
				// cells above.
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The selection checkbox's value is the page's boolean flag turned into a string.
				// Its Enabled state is sent so the client knows whether rows can be checked.
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV40isCFESelecionado)));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.BackColor), 9, 0, ".", "")));
				GrdcferecebidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavIscfeselecionado.Enabled), 5, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The document type is a number formatted into at most 3 digits. Its back color
				// comes from the combo control, not from a separate field.
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A284EntTipo), 3, 0, ".", ""))));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbEntTipo.BackColor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A285EntSerie));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEntSerie_Backcolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ".", ""))));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEntNumero_Backcolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// This Fecha column shows the page variable with a two-digit year ("99/99/99").
				// The hidden Fecha column further down formats its value with a four-digit year
				// ("99/99/9999").
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(AV91Fecha, "99/99/99")));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFecha_Backcolor), 9, 0, ".", "")));
				GrdcferecebidosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFecha_Enabled), 5, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The issuer RUT is right-trimmed so that trailing padding does not reach the
				// client.
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A282EntRutEmi)));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEntRutEmi_Backcolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( A296EntEmiRazSocial));
				GrdcferecebidosColumn.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEntEmiRazSocial_Backcolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The timestamp is turned into text with "/" between date parts, ":" between time
				// parts, and a space between date and time. This column and the next three have no
				// Backcolor or Enabled properties, matching the hidden header cells.
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A1355EntDtaHraImportacao, 10, 8, 0, 3, "/", ":", " ")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.Format(A289EntFchEmis, "99/99/9999")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( A288EntFchHorFirma, 10, 8, 0, 3, "/", ":", " ")));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				GrdcferecebidosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GrdcferecebidosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( A156EmpRuc)));
				GrdcferecebidosContainer.AddColumnProperties(GrdcferecebidosColumn);
				// Grid-level interaction settings are appended after all columns.
				// initialize_properties sets Allowselection and Allowcollapsing to 0.
				GrdcferecebidosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Selectedindex), 4, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Allowselection), 1, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Selectioncolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Allowhovering), 1, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Hoveringcolor), 9, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Allowcollapsing), 1, 0, ".", "")));
				GrdcferecebidosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcferecebidos_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns every control field its fixed internal name, which the rendering code uses for
		/// element ids and property lookups. Filter fields get names like "vENTTIPO", while the
		/// matching grid columns use "ENTTIPO", so both can exist on the page at once.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxtcabecalho_Internalname = "TXTCABECALHO";
			lblTbultimasexp2_Internalname = "TBULTIMASEXP2";
			divSection9_Internalname = "SECTION9";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			cmbavEnttipo_Internalname = "vENTTIPO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEntserie_Internalname = "vENTSERIE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavEntnumero_Internalname = "vENTNUMERO";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavEntrutemi_Internalname = "vENTRUTEMI";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavEntemirazsocial_Internalname = "vENTEMIRAZSOCIAL";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavFildatemiass_Internalname = "vFILDATEMIASS";
			cmbavFiltrodata_Internalname = "vFILTRODATA";
			lblCt_dataini_Internalname = "CT_DATAINI";
			edtavDataini_Internalname = "vDATAINI";
			lblCt_datafim_Internalname = "CT_DATAFIM";
			edtavDatafim_Internalname = "vDATAFIM";
			tblTblfildatas_Internalname = "TBLFILDATAS";
			edtavToday2359_Internalname = "vTODAY2359";
			tblTblfiltrodata_Internalname = "TBLFILTRODATA";
			bttBtnbuscar_Internalname = "BTNBUSCAR";
			divSection2_Internalname = "SECTION2";
			divSection3_Internalname = "SECTION3";
			tblTblfiltro_Internalname = "TBLFILTRO";
			divDivfiltros_Internalname = "DIVFILTROS";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			chkavIsexportaxml_Internalname = "vISEXPORTAXML";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			chkavIsexportarepimp_Internalname = "vISEXPORTAREPIMP";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			tblTbltiparqexportacion_Internalname = "TBLTIPARQEXPORTACION";
			bttExportarselecionados_Internalname = "EXPORTARSELECIONADOS";
			bttBtnexportar_Internalname = "BTNEXPORTAR";
			lblTxtajuda_Internalname = "TXTAJUDA";
			tblTable1_Internalname = "TABLE1";
			// From here to "EMPRUC", the names belong to the controls behind the grid's eleven
			// columns, in the same order the columns are built.
			chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
			cmbEntTipo_Internalname = "ENTTIPO";
			edtEntSerie_Internalname = "ENTSERIE";
			edtEntNumero_Internalname = "ENTNUMERO";
			edtavFecha_Internalname = "vFECHA";
			edtEntRutEmi_Internalname = "ENTRUTEMI";
			edtEntEmiRazSocial_Internalname = "ENTEMIRAZSOCIAL";
			edtEntDtaHraImportacao_Internalname = "ENTDTAHRAIMPORTACAO";
			edtEntFchEmis_Internalname = "ENTFCHEMIS";
			edtEntFchHorFirma_Internalname = "ENTFCHHORFIRMA";
			edtEmpRuc_Internalname = "EMPRUC";
			divSection4_Internalname = "SECTION4";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistros_Internalname = "vTOTALREGISTROS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection5_Internalname = "SECTION5";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable7_Internalname = "TABLE7";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable8_Internalname = "TABLE8";
			divSection1_Internalname = "SECTION1";
			tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO";
			divDivpaginacao_Internalname = "DIVPAGINACAO";
			bttExportarselecionados2_Internalname = "EXPORTARSELECIONADOS2";
			bttBtnexportar2_Internalname = "BTNEXPORTAR2";
			lblTxtajuda2_Internalname = "TXTAJUDA2";
			tblTable2_Internalname = "TABLE2";
			lblTbultimasexp_Internalname = "TBULTIMASEXP";
			divSection8_Internalname = "SECTION8";
			tblTblconteudo_Internalname = "TBLCONTEUDO";
			lblTxbiframedownload_Internalname = "TXBIFRAMEDOWNLOAD";
			tblTbltudo_Internalname = "TBLTUDO";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
			lblJs_Internalname = "JS";
			// The form's name is set here along with the other controls, before
			// initialize_properties changes any of the form's display values.
			Form.Internalname = "FORM";
			// StartGridControl98 uses this name as the id and name of the wrapped grid table.
			subGrdcferecebidos_Internalname = "GRDCFERECEBIDOS";
		}

		/// <summary>
		/// Sets the theme, then assigns internal names, then sets default property values. The
		/// names must come first because the later defaults and the grid rendering rely on them.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties();
			subGrdcferecebidos_Allowcollapsing = 0;
			subGrdcferecebidos_Allowselection = 0;
			subGrdcferecebidos_Header = "";
			chkavIsexportarepimp.Caption = "";
			chkavIsexportaxml.Caption = "";
			edtEmpRuc_Jsonclick = "";
			edtEntFchHorFirma_Jsonclick = "";
			edtEntFchEmis_Jsonclick = "";
			edtEntDtaHraImportacao_Jsonclick = "";
			edtEntEmiRazSocial_Jsonclick = "";
			// The grid's column back colors start at -1. StartGridControl98 formats them with
			// NToC, so the client receives "-1" as the Backcolor property.
			edtEntEmiRazSocial_Backcolor = -1;
			edtEntRutEmi_Jsonclick = "";
			edtEntRutEmi_Backcolor = -1;
			edtavFecha_Jsonclick = "";
			edtavFecha_Enabled = 1;
			edtavFecha_Backcolor = -1;
			edtEntNumero_Jsonclick = "";
			edtEntNumero_Backcolor = -1;
			edtEntSerie_Jsonclick = "";
			edtEntSerie_Backcolor = -1;
			cmbEntTipo_Jsonclick = "";
			cmbEntTipo.BackColor = -1;
			chkavIscfeselecionado.Enabled = 1;
			chkavIscfeselecionado.BackColor = -1;
			// This default class is the base for the "Title" and "UniformTitle" header classes
			// built in StartGridControl98.
			subGrdcferecebidos_Class = "Grid selectAll tab_master";
			edtavDatafim_Jsonclick = "";
			edtavDataini_Jsonclick = "";
			edtavToday2359_Jsonclick = "";
			edtavToday2359_Enabled = 1;
			edtavToday2359_Visible = 1;
			cmbavFiltrodata_Jsonclick = "";
			cmbavFildatemiass_Jsonclick = "";
			edtavEntemirazsocial_Jsonclick = "";
			edtavEntrutemi_Jsonclick = "";
			edtavEntnumero_Jsonclick = "";
			edtavEntserie_Jsonclick = "";
			cmbavEnttipo_Jsonclick = "";
			edtavTotalregistros_Jsonclick = "";
			// 0xFFFFFF is the integer 16777215. The same value is used for the total-pages field
			// and for the form's back color.
			edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistros_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four pagination buttons start enabled. Their CSS classes below style first and
			// previous as "paginacao_inativa" and next and last as "paginacao_ativa".
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			tblTblfildatas_Visible = 1;
			bttBtnexportar2_Caption = "Exportar";
			bttBtnexportar_Caption = "Exportar";
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxtajuda2_Caption = "txtAjuda2";
			lblTxtajuda_Caption = "txtAjuda";
			lblTxtcabecalho_Caption = "txtCabecalho";
			// Width 100 and back color style 0 feed the "Width" and "Backcolorstyle" container
			// properties. Style 0 also sends the wrapped header down the plain "Title" class path.
			subGrdcferecebidos_Width = 100;
			subGrdcferecebidos_Backcolorstyle = 0;
			lblJs_Jsonclick = "";
			lblJs_Caption = "Js";
			lblTxtiframedownload_Caption = "txtIframeDownload";
			lblTxtmensagem_Caption = "txtMensagem";
			// The grid's row count starts at 0.
			subGrdcferecebidos_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Exportación de CFE Recibidos";
		}

		/// <summary>
		/// Tells the base data-area class that this page does not support SPA mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
