/*
 * Sets up a list page's data grid and its controls: the grid's header output and its default
 * names, flags and captions. StartGridControl41 starts the grid named Grddados in one of two ways.
 * When the container reports it is wrapped, it writes the table's opening markup and title row
 * straight to the response. Otherwise it records grid and column settings as properties on
 * GrddadosContainer. initialize_properties calls init_default_properties and then assigns the
 * defaults that StartGridControl41 later reads, such as the back-color style, the grid class and
 * the column visibility flags.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora174 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void StartGridControl41( )
		{
			// Only a GetWrapped() value of 1 writes HTML at once. Any other value builds a
			// property description of the grid and its columns on the container instead, and emits
			// no header markup here.
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GrddadosContainerDivS\" data-gxgridid=\"41\">") ;
				// The style is rebuilt from empty on each call. LTrimStr(100, 10, 0) yields "100",
				// so the table gets " width: 100%;".
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// The title class comes from Backcolorstyle. A value of 0 gives Class+"Title" and
				// title back style 0. A value of 1 copies the all-rows back color and gives
				// Class+"UniformTitle". Any other value gives Class+"Title" with back style 1.
				// With the defaults (Class "Grid tab_master", style 0), the class is "Grid
				// tab_masterTitle". An empty Class leaves subGrddados_Linesclass at its previous
				// value.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					/* Title row */
					subGrddados_Titlebackstyle = 0;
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
				/* Subfile titles */
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 16, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+((edtavAlterar_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( 16, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\""+((edtavExcluir_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
				// The three data headers carry literal caption text, sent through SendWebValue
				// rather than concatenated into markup.
				context.SendWebValue( "Nombre del SW") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"end\"  width="+StringUtil.LTrimStr( 90, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Código del Producto") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\""+subGrddados_Linesclass+"\"  style=\"\" >") ;
				context.SendWebValue( "Solución de Software") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is always named, whichever
				// way the header is produced.
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			}
			else
			{
				GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
				GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
				// NToC(0, 4, 0, ".", "") left-trimmed gives "0", so cell padding and spacing are
				// sent as zero.
				GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("CmpContext", "");
				GrddadosContainer.AddObjectProperty("InMasterPage", "false");
				// Each column gets a fresh GXWebColumn and is added in the same order as the
				// header cells written in the wrapped branch: Alterar, Excluir, SolNomSoftware,
				// SolCodProduto, SolSolSoftware.
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV7Alterar));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAlterar_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV16Excluir));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Enabled), 5, 0, ".", "")));
				GrddadosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExcluir_Visible), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
				// Unlike the two action columns, the name and product-code columns send Enabled
				// but no Visible property.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV36SolNomSoftware));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSolnomsoftware_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV35SolCodProduto));
				GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSolcodproduto_Enabled), 5, 0, ".", "")));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode( )) ;
				// The numeric AV37SolSolSoftware is formatted with four digits and no decimals
				// before encoding, so 12 becomes "12". This column sends neither Enabled nor
				// Visible.
				GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37SolSolSoftware), 4, 0, ".", ""))));
				GrddadosContainer.AddColumnProperties(GrddadosColumn);
				// Selection, hover and collapse settings go out as left-trimmed numeric strings.
				// initialize_properties sets Allowselection and Allowcollapsing to 0.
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
		/// Assigns the fixed internal name of every control. Variable-bound fields use a "v"
		/// prefix, as in "vFILTRONOMESW". The grid's name "GRDDADOS" is the id passed to
		/// gx_table_start in StartGridControl41.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTitulo_Internalname = "TITULO";
			divSection4_Internalname = "SECTION4";
			edtavFiltronomesw_Internalname = "vFILTRONOMESW";
			edtavFiltrosolcodproduto_Internalname = "vFILTROSOLCODPRODUTO";
			lblTxbsociolbl_Internalname = "TXBSOCIOLBL";
			cmbavFiltrosolucion_Internalname = "vFILTROSOLUCION";
			dynavFiltrosocsequencial_Internalname = "vFILTROSOCSEQUENCIAL";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnnovo_Internalname = "BTNNOVO";
			edtavAlterar_Internalname = "vALTERAR";
			edtavExcluir_Internalname = "vEXCLUIR";
			edtavSolnomsoftware_Internalname = "vSOLNOMSOFTWARE";
			edtavSolcodproduto_Internalname = "vSOLCODPRODUTO";
			cmbavSolsolsoftware_Internalname = "vSOLSOLSOFTWARE";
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
			tblTable1_Internalname = "TABLE1";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblJs2_Internalname = "JS2";
			bttButtondelete_Internalname = "BUTTONDELETE";
			edtavParseq_Internalname = "vPARSEQ";
			divSection5_Internalname = "SECTION5";
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// The theme is set first, then init_default_properties supplies the internal names before
		/// any flags, classes or captions are assigned.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			init_default_properties( ) ;
			// Collapsing and selection are turned off and the header is empty. These values go to
			// the container in StartGridControl41's unwrapped branch.
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			cmbavSolsolsoftware_Jsonclick = "";
			edtavSolcodproduto_Jsonclick = "";
			// All four visible grid columns start with Enabled 0, so their cells are rendered
			// read-only.
			edtavSolcodproduto_Enabled = 0;
			edtavSolnomsoftware_Jsonclick = "";
			edtavSolnomsoftware_Enabled = 0;
			edtavExcluir_Jsonclick = "";
			edtavExcluir_Enabled = 0;
			edtavAlterar_Jsonclick = "";
			edtavAlterar_Enabled = 0;
			subGrddados_Class = "Grid tab_master";
			dynavFiltrosocsequencial_Jsonclick = "";
			cmbavFiltrosolucion_Jsonclick = "";
			lblTxbsociolbl_Visible = 1;
			edtavFiltrosolcodproduto_Jsonclick = "";
			edtavFiltronomesw_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 0xFFFFFF is a white background for the total-records and total-pages fields, which,
			// unlike the grid columns, start enabled.
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			bttBtnnovo_Visible = 1;
			dynavFiltrosocsequencial.Visible = 1;
			// Pagination buttons begin with the "paginacao_ativa" class for next and last and
			// "paginacao_inativa" for first and previous. All four start enabled regardless of
			// class.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTitulo_Caption = "titulo";
			lblTxbmensagem_Caption = "txbMensagem";
			subGrddados_Width = 100;
			// Backcolorstyle 0 selects the plain "Title" branch in StartGridControl41, and Width
			// 100 is sent as the container's Width property.
			subGrddados_Backcolorstyle = 0;
			edtavParseq_Jsonclick = "";
			edtavParseq_Visible = 1;
			bttButtondelete_Visible = 1;
			lblJs2_Caption = "js2";
			// Visible -1 on the action columns differs from 0, so their header cells get no
			// "display:none" style.
			edtavExcluir_Visible = -1;
			edtavAlterar_Visible = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			// These form defaults set white background, black text and the page caption shown on
			// the form.
			Form.Caption = "Soluciones";
		}

		/// <summary>
		/// Returning false reports to the base class that this page does not support
		/// single-page-application navigation.
		/// </summary>
		protected override  bool IsSpaSupported( )
		{
			return false ;
		}
	}

}
