/*
 * Renders the header and column setup of the Grddados log grid and sets the page's default control
 * names and properties. StartGridControl76 takes one of two paths, chosen by GetWrapped() on the
 * container. On one path it writes the table start and a header row of thirteen cells straight to
 * the response. On the other it records grid settings and thirteen column entries as properties on
 * GrddadosContainer. init_default_properties assigns the internal name of every label, field,
 * combo, button, table and section. initialize_properties calls it, then sets enablement, CSS
 * classes, width, back color style and form appearance; StartGridControl76 reads those values, so
 * what they hold when it runs decides the markup or properties it produces.
 */
using GeneXus.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Graph;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void StartGridControl76( )
		{
			// When the container reports wrapped == 1 the header is emitted as literal HTML; any
			// other value skips all markup and instead fills the container with object properties
			// and per-column entries.
			if ( GrddadosContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\""+"GrddadosContainerDivS\" data-gxgridid=\"76\">") ;
				sStyleString = "";
				// Builds the inline style for the grid table: LTrimStr(100, 10, 0) yields "100",
				// so sStyleString ends up as " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				// The grid's internal name is passed as both id and name of the table, and the
				// class "Grid tab_master" matches the default that initialize_properties gives
				// subGrddados_Class.
				GxWebStd.gx_table_start( context, subGrddados_Internalname, subGrddados_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				 
					// Picks the header style from subGrddados_Backcolorstyle. A value of 0 gives
					// Titlebackstyle 0 and the class suffix "Title". A value of 1 copies
					// Allbackcolor into Titlebackcolor and uses "UniformTitle". Any other value
					// gives Titlebackstyle 1 with "Title". With the defaults (Class "Grid
					// tab_master", style 0) Linesclass becomes "Grid tab_masterTitle". If Class is
					// empty, Linesclass is left holding its earlier value.
					if (subGrddados_Backcolorstyle == 0)
					{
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
					// Header cells follow the same order as the thirteen columns added in the
					// other branch, so adding, removing or moving a column means changing both
					// lists together. This first cell is hidden with display:none, and
					// LTrimStr(110, 4, 0) gives "110", written as width=110px.
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 110, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
					context.SendWebValue( "Sequencial do LOG") ;
					context.WriteHtmlTextNl( "</th>") ;
					// Header for the download column, 30px wide and left-aligned with "start"; the
					// numeric columns use "end" instead.
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 30, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Download") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 129, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Fecha/Hora") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "RUT Emisor") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 94, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "RUT Receptor") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 196, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Tipo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 245, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Acción") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The description column is the widest header at 570px.
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 570, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Descripción") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 59, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Número") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( 29, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Serie") ;
					context.WriteHtmlTextNl( "</th>") ;
					// This header alone has no fixed width; nowrap keeps "Tipo de CFE" on one
					// line.
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  nowrap=\"nowrap\""+"  class=\""+subGrddados_Linesclass+"\""+"  style=\""+""+"\" >") ;
					context.SendWebValue( "Tipo de CFE") ;
					context.WriteHtmlTextNl( "</th>") ;
					// The last two headers, like the first, are hidden with display:none, so three
					// of the thirteen columns carry data that is not displayed.
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 73, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
					context.SendWebValue( "Log Cfe Tipo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( 84, 4, 0)+"px"+" class=\""+subGrddados_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
					context.SendWebValue( "Tipo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					// GridName is recorded on the container in this branch too, so both paths
					// leave it set to "Grddados".
					GrddadosContainer.AddObjectProperty("GridName", "Grddados");
				}
				else
				{
					GrddadosContainer.AddObjectProperty("GridName", "Grddados");
					// Grid-level settings are stored as strings. subGrddados_Header defaults to ""
					// and subGrddados_Class is not used here, because the class is written as the
					// literal "Grid tab_master".
					GrddadosContainer.AddObjectProperty("Header", subGrddados_Header);
					GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
					// NToC(0, 4, 0, ".", "") pads 0 to a width of 4, and LTrim strips the leading
					// blanks, so Cellpadding and Cellspacing are both "0".
					GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
					GrddadosContainer.AddObjectProperty("CmpContext", "");
					GrddadosContainer.AddObjectProperty("InMasterPage", "false");
					// Each column gets a new GXWebColumn object, built for the current Ajax call
					// mode, and is added with AddColumnProperties right after its values are set.
					// The order of these calls gives the column order and has to match the header
					// cells above.
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// The sequence number is formatted as an integer of up to 10 digits and then
					// value-encoded. Enabled comes from edtavLogsequencial_Enabled, which
					// initialize_properties sets to 0.
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33LogSequencial), 10, 0, ".", ""))));
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogsequencial_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV59DownloadXML));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// The date-time is turned to text by context.localUtil.TToC, using "/" as the
					// date separator, ":" as the time separator and a space between them.
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV27LogDtaHora, 10, 8, 0, 3, "/", ":", " ")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// RTrim removes trailing blanks from the RUT value before encoding. The
					// receptor RUT, the type and the action columns below use the same treatment.
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV53LgIntEmiEmpRuc)));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV55LgIntRcpEmpRuc)));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV56LgIntTipo)));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV52LgIntAcaoIntercambio)));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV29LogErrDescricao));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// The CFE number is formatted as an integer of up to 7 digits.
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23LogCFENro), 7, 0, ".", ""))));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV24LogCfeSerie));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// This value is formatted as a number of up to 3 digits, not as text, even
					// though its header reads "Tipo de CFE".
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26LogCFETipoDescricao), 3, 0, ".", ""))));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25LogCfeTipo), 3, 0, ".", ""))));
					// Enabled for this column comes from edtavLogcfetipo_Enabled, which
					// initialize_properties sets to 0.
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLogcfetipo_Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					GrddadosColumn = GXWebColumn.GetNew(isAjaxCallMode());
					// LogTipo is formatted with a single digit. Its Enabled flag is read from the
					// combo control's own Enabled property, set to 0 in initialize_properties.
					GrddadosColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34LogTipo), 1, 0, ".", ""))));
					GrddadosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavLogtipo.Enabled), 5, 0, ".", "")));
					GrddadosContainer.AddColumnProperties(GrddadosColumn);
					// Selection, hover and collapse settings are sent as trimmed integer strings.
					// initialize_properties sets Allowselection and Allowcollapsing to 0 before
					// this runs.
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
		/// Only assigns internal names, and assigns nothing else. These strings are the identifiers
		/// used for the controls in output, as subGrddados_Internalname is for the table id in
		/// StartGridControl76, so renaming one changes that identifier. Names of controls bound to
		/// variables start with "v".
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavFilinilogdtahora_Internalname = "vFILINILOGDTAHORA";
			edtavFilfimlogdtahora_Internalname = "vFILFIMLOGDTAHORA";
			edtavFillogerrdescricao_Internalname = "vFILLOGERRDESCRICAO";
			cmbavFiltroacaointercambio_Internalname = "vFILTROACAOINTERCAMBIO";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavFiltroruc_Internalname = "vFILTRORUC";
			edtavFillognro_Internalname = "vFILLOGNRO";
			edtavFillogserie_Internalname = "vFILLOGSERIE";
			tblTable3_Internalname = "TABLE3";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			cmbavFillogtipodoc_Internalname = "vFILLOGTIPODOC";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			edtavLogsequencial_Internalname = "vLOGSEQUENCIAL";
			edtavDownloadxml_Internalname = "vDOWNLOADXML";
			edtavLogdtahora_Internalname = "vLOGDTAHORA";
			edtavLgintemiempruc_Internalname = "vLGINTEMIEMPRUC";
			edtavLgintrcpempruc_Internalname = "vLGINTRCPEMPRUC";
			cmbavLginttipo_Internalname = "vLGINTTIPO";
			cmbavLgintacaointercambio_Internalname = "vLGINTACAOINTERCAMBIO";
			edtavLogerrdescricao_Internalname = "vLOGERRDESCRICAO";
			edtavLogcfenro_Internalname = "vLOGCFENRO";
			edtavLogcfeserie_Internalname = "vLOGCFESERIE";
			cmbavLogcfetipodescricao_Internalname = "vLOGCFETIPODESCRICAO";
			edtavLogcfetipo_Internalname = "vLOGCFETIPO";
			cmbavLogtipo_Internalname = "vLOGTIPO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			divSection2_Internalname = "SECTION2";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable4_Internalname = "TABLE4";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			divSection1_Internalname = "SECTION1";
			tblTable5_Internalname = "TABLE5";
			divSection3_Internalname = "SECTION3";
			tblTable1_Internalname = "TABLE1";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// Form and grid names are set last, after every label, field, combo, button, table and
			// section on the page.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		public override void initialize_properties( )
		{
			// The theme is set first, then internal names, then the default property values, so
			// nothing below depends on a name that has not been assigned yet.
			context.SetDefaultTheme("Blank", false );
			init_default_properties();
			// Grid selection and collapsing start off; StartGridControl76 passes these through as
			// "0".
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			cmbavLogtipo_Jsonclick = "";
			// Three grid columns start disabled: LogTipo, LogCfeTipo and LogSequencial. Their
			// Enabled values feed the column entries built in StartGridControl76.
			cmbavLogtipo.Enabled = 0;
			edtavLogcfetipo_Jsonclick = "";
			edtavLogcfetipo_Enabled = 0;
			cmbavLogcfetipodescricao_Jsonclick = "";
			edtavLogcfeserie_Jsonclick = "";
			edtavLogcfenro_Jsonclick = "";
			edtavLogerrdescricao_Jsonclick = "";
			cmbavLgintacaointercambio_Jsonclick = "";
			cmbavLginttipo_Jsonclick = "";
			edtavLgintrcpempruc_Jsonclick = "";
			edtavLgintemiempruc_Jsonclick = "";
			edtavLogdtahora_Jsonclick = "";
			edtavDownloadxml_Jsonclick = "";
			edtavLogsequencial_Jsonclick = "";
			edtavLogsequencial_Enabled = 0;
			// This class is the base for the header class StartGridControl76 builds, by appending
			// "Title" or "UniformTitle".
			subGrddados_Class = "Grid tab_master";
			edtavFillogserie_Jsonclick = "";
			edtavFillognro_Jsonclick = "";
			edtavFiltroruc_Jsonclick = "";
			cmbavFillogtipodoc_Jsonclick = "";
			cmbavFiltroacaointercambio_Jsonclick = "";
			edtavFillogerrdescricao_Jsonclick = "";
			edtavFilfimlogdtahora_Jsonclick = "";
			edtavFilinilogdtahora_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			// The total-pages and total-records fields and the four paging buttons start enabled.
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			// Paging starts with next and last marked "paginacao_ativa" and first and previous
			// marked "paginacao_inativa".
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			// With width 100 and back color style 0, StartGridControl76 emits Width "100" and
			// picks the plain "Title" header class.
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is set to 0xFFFFFF, which is white, and the text color to 0.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Logs do Intercambio";
		}
		/// <summary>
		/// Overrides the GXDataArea setting. Returning false reports that this page does not
		/// support SPA mode.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}
	}

}
