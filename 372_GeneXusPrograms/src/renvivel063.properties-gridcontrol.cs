/*
 * Builds the header of the Gridcferefer grid, gives every control of the renvivel063 page its
 * internal name, and sets the page's default property values. StartGridControl82 either writes the
 * grid's table and header row straight into the HTML or, when the container is not wrapped, sends
 * the same twelve columns as container and column properties. The visibility, enabled, class and
 * title fields it reads are the ones initialize_properties fills. initialize_properties runs
 * init_default_properties first, so the names exist before any default is set.
 */
namespace GeneXus.Programs {
	using System.Web;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Controls;
	using GeneXus.Http;
	using GeneXus.WebControls;
	using System.Xml.Serialization;
	using GeneXus.Encryption;
	using GeneXus.XML;
	using GeneXus.Http.Server;
	public partial class renvivel063 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		#region Gridcferefer
		/// <summary>
		/// Branches on GridcfereferContainer.GetWrapped(). When it is 1, it writes a div and table
		/// start and then one header row of twelve th cells. Otherwise it writes no HTML and
		/// instead adds grid-level properties and twelve GXWebColumn objects to the container. Both
		/// branches list the columns in the same order: an untitled first column, then EmpCodigo,
		/// Motivo, Origen, Tipo, Serie, Numero, the receptor column, Fecha, Estado Respuesta,
		/// Estado and Total.
		/// </summary>
		protected void StartGridControl82(){
			if (GridcfereferContainer.GetWrapped()==1)
			{
				context.WriteHtmlText( "<div id=\"GridcfereferContainerDivS\" data-gxgridid=\"82\">") ;
				// sStyleString is a shared field, so it is reset here before the style is built.
				// It must not carry text over from an earlier call.
				sStyleString = "";
				if ( subGridcferefer_Visible==0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				// NumberUtil.Val parses "100", and LTrimStr with 10 digits and 0 decimals turns it
				// back into "100". The width is therefore always 100%, whatever
				// subGridcferefer_Width holds. Example: with subGridcferefer_Visible 0 the style
				// becomes "display:none; width: 100%;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+ "%;";
				// The table's id and name both come from subGridcferefer_Internalname, which
				// init_default_properties sets to "GRIDCFEREFER". The table also receives the
				// style string built above.
				GxWebStd.gx_table_start( context, subGridcferefer_Internalname, subGridcferefer_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr");
				context.WriteHtmlTextNl( ">") ;
				// Picks the title style from Backcolorstyle. A value of 0 sets Titlebackstyle 0
				// and the "Title" suffix. A value of 1 copies Allbackcolor into Titlebackcolor and
				// uses "UniformTitle". Any other value sets Titlebackstyle 1 with "Title". With
				// the defaults, class "Grid tab_master" and style 0, Linesclass becomes "Grid
				// tab_masterTitle". If Class is empty, Linesclass keeps whatever value it already
				// had.
				if ( subGridcferefer_Backcolorstyle == 0 )
				{
					subGridcferefer_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridcferefer_Class) > 0 )
					{
						subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
					}
				}
				else
				{
					subGridcferefer_Titlebackstyle = 1;
					if ( subGridcferefer_Backcolorstyle == 1 )
					{
						subGridcferefer_Titlebackcolor = subGridcferefer_Allbackcolor;
						if ( StringUtil.Len( subGridcferefer_Class) > 0 )
						{
							subGridcferefer_Linesclass = subGridcferefer_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridcferefer_Class) > 0 )
						{
							subGridcferefer_Linesclass = subGridcferefer_Class+"Title";
						}
					}
				}
				// Each header cell gets its width from LTrimStr(n, 4, 0), for example 35 gives
				// "35px". Every cell shares Linesclass. This first cell has no text and matches
				// the first column of the other branch, which carries no properties.
				context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+StringUtil.LTrimStr( (decimal)(35), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The EmpCodigo and Motivo header cells always carry display:none, whatever the
				// state of their controls.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
				context.SendWebValue( "EmpCodigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+"display:none;"+"\" >") ;
				context.SendWebValue( "Motivo (opcional)") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The cell is hidden only when the combo's Visible is exactly 0.
				// initialize_properties sets it to -1, so by default this header shows. The same
				// test is used for Estado Respuesta and Estado below.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(133), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlorigemcomprovante.Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "Origen Comprobante") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(476), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "Tipo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(29), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "Serie") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(59), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "Numero") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				// The header text is not a literal. It comes from edtavCtlcfercprazsocial1_Title,
				// which defaults to "Receptor", and the other branch sends the same field as the
				// column's Title.
				context.SendWebValue( edtavCtlcfercprazsocial1_Title) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(119), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlentestrespuesta.Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "Estado Respuesta") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(168), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+((cmbavCtlcfestatus1.Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "Estado") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(164), 4, 0)+"px"+" class=\""+subGridcferefer_Linesclass+"\""+"  style=\""+""+"\" >") ;
				context.SendWebValue( "Total") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is always identified as
				// "Gridcferefer".
				GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
			}
			else
			{
				// Numbers are sent as strings. NToC pads each value to the given length with 0
				// decimals, and LTrim strips the padding. Example: Width 100 with length 9 becomes
				// "100", and Backcolorstyle 0 with length 1 becomes "0".
				GridcfereferContainer.AddObjectProperty("GridName", "Gridcferefer");
				GridcfereferContainer.AddObjectProperty("Header", subGridcferefer_Header);
				GridcfereferContainer.AddObjectProperty("Class", "Grid tab_master");
				GridcfereferContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Backcolorstyle), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Visible), 5, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Width), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("CmpContext", "");
				GridcfereferContainer.AddObjectProperty("InMasterPage", "false");
				// The first column is added with no properties. This keeps the column positions
				// aligned with the twelve header cells in the wrapped branch.
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// Each column sends its control's Enabled value. initialize_properties sets all of
				// these to 0 for the grid's column controls.
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcodigo1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlmotivo_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// Only the Origen, Estado Respuesta and Estado columns send a Visible property.
				// These are the same three whose header cells are hidden conditionally in the
				// wrapped branch.
				GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlorigemcomprovante.Visible), 5, 0, ".", "")));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlorigemcomprovante.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfetipo1.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfeserie_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfenumero1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				// RTrim removes trailing spaces from the title before it is sent. The wrapped
				// branch sends the title without trimming it.
				GridcfereferColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavCtlcfercprazsocial1_Title));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfercprazsocial1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfedatemiss1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlentestrespuesta.Visible), 5, 0, ".", "")));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlentestrespuesta.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfestatus1.Visible), 5, 0, ".", "")));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlcfestatus1.Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				GridcfereferColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
				GridcfereferColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcfetotmntpagar1_Enabled), 5, 0, ".", "")));
				GridcfereferContainer.AddColumnProperties(GridcfereferColumn);
				// These are the grid's selection, hover and collapse settings.
				// initialize_properties sets Allowselection and Allowcollapsing to 0. It does not
				// set Selectedindex, Selectioncolor, Hovercolor, Allowhovering or Collapsed, so
				// those fields keep whatever values they already have.
				GridcfereferContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectedindex), 4, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowselection), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Selectioncolor), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowhovering), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Hoveringcolor), 9, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Allowcollapsing), 1, 0, ".", "")));
				GridcfereferContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcferefer_Collapsed), 1, 0, ".", "")));
			}
		}
		#endregion
		/// <summary>
		/// Assigns the fixed name string for each page control. Page variables use a "v" prefix,
		/// for example "vCFESERIE". Controls inside the grid rows use a "CTL" prefix, for example
		/// "CTLCFESERIE". Tables, sections, labels and buttons use their own uppercase names. These
		/// names must be set before anything that renders them runs, such as the gx_table_start
		/// call in StartGridControl82.
		/// </summary>
		protected void init_default_properties()
		{
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxbtipocfe_Internalname = "TXBTIPOCFE";
			cmbavCfetipo_Internalname = "vCFETIPO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavCfeserie_Internalname = "vCFESERIE";
			edtavPcfeserie_Internalname = "vPCFESERIE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavCfenumero_Internalname = "vCFENUMERO";
			edtavPcfenumero_Internalname = "vPCFENUMERO";
			lblTborigemcfe_Internalname = "TBORIGEMCFE";
			cmbavOrigemcomprovante_Internalname = "vORIGEMCOMPROVANTE";
			lblTbrecpemissor_Internalname = "TBRECPEMISSOR";
			edtavCfercprazsocial_Internalname = "vCFERCPRAZSOCIAL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbavStatuscfe_Internalname = "vSTATUSCFE";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavFiltrodata_Internalname = "vFILTRODATA";
			lblCt_dataini_Internalname = "CT_DATAINI";
			edtavDataini_Internalname = "vDATAINI";
			lblCt_datafim_Internalname = "CT_DATAFIM";
			edtavDatafim_Internalname = "vDATAFIM";
			tblTblfildatas_Internalname = "TBLFILDATAS";
			tblTable4_Internalname = "TABLE4";
			bttButton17_Internalname = "BUTTON17";
			divSection2_Internalname = "SECTION2";
			bttButton18_Internalname = "BUTTON18";
			divSection7_Internalname = "SECTION7";
			divSection5_Internalname = "SECTION5";
			cmbavPcfetipo_Internalname = "vPCFETIPO";
			divSection3_Internalname = "SECTION3";
			tblTable5_Internalname = "TABLE5";
			// The grid's row controls start here. Their order matches the column order in
			// StartGridControl82, with the checkbox name first, ahead of the untitled first
			// column.
			chkavCtlselecionado1_Internalname = "CTLSELECIONADO1";
			edtavCtlempcodigo1_Internalname = "CTLEMPCODIGO1";
			edtavCtlmotivo_Internalname = "CTLMOTIVO";
			cmbavCtlorigemcomprovante_Internalname = "CTLORIGEMCOMPROVANTE";
			cmbavCtlcfetipo1_Internalname = "CTLCFETIPO1";
			edtavCtlcfeserie_Internalname = "CTLCFESERIE";
			edtavCtlcfenumero1_Internalname = "CTLCFENUMERO1";
			edtavCtlcfercprazsocial1_Internalname = "CTLCFERCPRAZSOCIAL1";
			edtavCtlcfedatemiss1_Internalname = "CTLCFEDATEMISS1";
			cmbavCtlentestrespuesta_Internalname = "CTLENTESTRESPUESTA";
			cmbavCtlcfestatus1_Internalname = "CTLCFESTATUS1";
			edtavCtlcfetotmntpagar1_Internalname = "CTLCFETOTMNTPAGAR1";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavMostrando1_Internalname = "vMOSTRANDO1";
			edtavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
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
			tblTable9_Internalname = "TABLE9";
			divPaginacao_Internalname = "PAGINACAO";
			cmbavImportarreferenciar_Internalname = "vIMPORTARREFERENCIAR";
			bttButton19_Internalname = "BUTTON19";
			divSection6_Internalname = "SECTION6";
			tblTable10_Internalname = "TABLE10";
			tblTblcferefer_Internalname = "TBLCFEREFER";
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			tblTblmsgrefer_Internalname = "TBLMSGREFER";
			tblTbltudo_Internalname = "TBLTUDO";
			edtavRetornoindglobal_Internalname = "vRETORNOINDGLOBAL";
			chkavIsfirst_Internalname = "vISFIRST";
			// The form and the grid take their names last. "GRIDCFEREFER" becomes the table id in
			// the wrapped header.
			Form.Internalname = "FORM";
			subGridcferefer_Internalname = "GRIDCFEREFER";
		}
		/// <summary>
		/// Sets the "Blank" theme, runs init_default_properties so every control has its name, and
		/// then assigns the defaults. Every control in the grid rows is set to Enabled 0. The
		/// filter, paging and import controls are mostly set to Enabled or Visible 1.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			 {
				init_default_properties();
				subGridcferefer_Allowcollapsing = 0;
				subGridcferefer_Allowselection = 0;
				subGridcferefer_Header = "";
				// This title feeds the receptor header cell and column Title in
				// StartGridControl82. lblTbrecpemissor_Caption below uses the same text.
				edtavCtlcfercprazsocial1_Title = "Receptor";
				chkavIsfirst.Caption = "";
				edtavCtlcfetotmntpagar1_Jsonclick = "";
				edtavCtlcfetotmntpagar1_Enabled = 0;
				cmbavCtlcfestatus1_Jsonclick = "";
				cmbavCtlcfestatus1.Enabled = 0;
				// The value -1 is not 0, so StartGridControl82 shows this column's header. The
				// column also sends "-1" as its Visible property. The same applies to the
				// entestrespuesta and origemcomprovante combos.
				cmbavCtlcfestatus1.Visible = -1;
				cmbavCtlentestrespuesta_Jsonclick = "";
				cmbavCtlentestrespuesta.Enabled = 0;
				cmbavCtlentestrespuesta.Visible = -1;
				edtavCtlcfedatemiss1_Jsonclick = "";
				edtavCtlcfedatemiss1_Enabled = 0;
				edtavCtlcfercprazsocial1_Jsonclick = "";
				edtavCtlcfercprazsocial1_Enabled = 0;
				edtavCtlcfenumero1_Jsonclick = "";
				edtavCtlcfenumero1_Enabled = 0;
				edtavCtlcfeserie_Jsonclick = "";
				edtavCtlcfeserie_Enabled = 0;
				cmbavCtlcfetipo1_Jsonclick = "";
				cmbavCtlcfetipo1.Enabled = 0;
				cmbavCtlorigemcomprovante_Jsonclick = "";
				cmbavCtlorigemcomprovante.Enabled = 0;
				cmbavCtlorigemcomprovante.Visible = -1;
				edtavCtlmotivo_Jsonclick = "";
				edtavCtlmotivo_Enabled = 0;
				edtavCtlempcodigo1_Jsonclick = "";
				edtavCtlempcodigo1_Enabled = 0;
				// This class is the base for Linesclass in the wrapped header, which appends
				// "Title" or "UniformTitle" to it.
				subGridcferefer_Class = "Grid tab_master";
				edtavDatafim_Jsonclick = "";
				edtavDataini_Jsonclick = "";
				cmbavFiltrodata_Jsonclick = "";
				cmbavPcfetipo_Jsonclick = "";
				cmbavPcfetipo.Visible = 1;
				divSection5_Visible = 1;
				cmbavStatuscfe_Jsonclick = "";
				edtavCfercprazsocial_Jsonclick = "";
				cmbavOrigemcomprovante_Jsonclick = "";
				lblTborigemcfe_Visible = 1;
				edtavPcfenumero_Jsonclick = "";
				edtavPcfenumero_Visible = 1;
				edtavCfenumero_Jsonclick = "";
				edtavPcfeserie_Jsonclick = "";
				edtavPcfeserie_Visible = 1;
				edtavCfeserie_Jsonclick = "";
				cmbavCfetipo_Jsonclick = "";
				edtavTotalregistors_Jsonclick = "";
				edtavTotalregistors_Enabled = 1;
				edtavMostrando2_Jsonclick = "";
				edtavMostrando2_Enabled = 1;
				edtavMostrando1_Jsonclick = "";
				edtavMostrando1_Enabled = 1;
				edtavTotalpaginas_Jsonclick = "";
				edtavTotalpaginas_Enabled = 1;
				cmbavPagatual_Jsonclick = "";
				bttBtn_ultimo_Enabled = 1;
				bttBtn_proximo_Enabled = 1;
				bttBtn_anterior_Enabled = 1;
				bttBtn_primeiro_Enabled = 1;
				cmbavImportarreferenciar_Jsonclick = "";
				cmbavImportarreferenciar.Visible = 1;
				cmbavImportarreferenciar.Enabled = 1;
				divPaginacao_Visible = 1;
				// The grid is set to 10 rows. This value is not read in this document.
				subGridcferefer_Rows = 10;
				// All four paging buttons are enabled above. Next and last get the
				// "paginacao_ativa" class, while first and previous get "paginacao_inativa".
				bttBtn_ultimo_Class = "paginacao_ativa";
				bttBtn_proximo_Class = "paginacao_ativa";
				bttBtn_anterior_Class = "paginacao_inativa";
				bttBtn_primeiro_Class = "paginacao_inativa";
				cmbavPagatual.Enabled = 1;
				tblTblfildatas_Visible = 1;
				lblTbrecpemissor_Caption = "Receptor";
				cmbavOrigemcomprovante.Visible = 1;
				tblTblcferefer_Visible = 1;
				tblTblmsgrefer_Visible = 1;
				lblTxbmensagem_Caption = "txbMensagem";
				// Width 100 is sent only as the unwrapped container's Width property. The wrapped
				// header builds its own fixed 100% width.
				subGridcferefer_Width = 100;
				// A Backcolorstyle of 0 selects the plain "Title" branch in StartGridControl82. A
				// Visible of 1 means the wrapped table gets no display:none.
				subGridcferefer_Backcolorstyle = 0;
				subGridcferefer_Visible = 1;
				chkavIsfirst.Visible = 1;
				edtavRetornoindglobal_Visible = 1;
				lblTxtmensagem_Caption = "txtMensagem";
				Form.Headerrawhtml = "";
				Form.Background = "";
				Form.Textcolor = 0;
				// 0xFFFFFF sets the form's background to white.
				Form.Backcolor = (int)(0xFFFFFF);
				Form.Caption = "Referenciar CFE Digitação";
			}
		}

		/// <summary>
		/// Returns false, so this page reports to its GXDataArea base that it does not support SPA
		/// mode.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}

	}
}
