/*
 * Renders the header of the Gridfaixascollection grid and sets the default names and properties of
 * the controls on a CAE import form. StartGridControl192 has two paths. When the grid container
 * reports wrapped mode 1, it writes the opening table markup and header row straight to the
 * response. Otherwise it records the same settings as properties on the container and on one
 * column object per column. init_default_properties gives each control field its upper-case
 * internal name, and initialize_properties calls it before it sets captions, visibility, enabled
 * flags and form appearance. StartGridControl192 reads the class, width, back-color style and
 * column visibility values set there unless something changes them later.
 */
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	using GeneXus.Application;
	using GeneXus.Controls;
	using GeneXus.Http;
	using GeneXus.Data;
	using GeneXus.Data.NTier;

	using GeneXus.WebControls;
	using GeneXus.Encryption;
	using GeneXus.Http.Client;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	public partial class hcae001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts the grid control with one of two paths, chosen by the container's wrapped flag.
		/// Both paths describe the same six columns in the same order: an unnamed 40px column, the
		/// code, the branch name, the start number, the end number and the emission type.
		/// </summary>
		protected void StartGridControl192()
		{
			// With wrapped mode 1, the table start and header row are emitted here as HTML. With
			// any other value, no markup is written and the header is described only through
			// container and column properties.
			if (GridfaixascollectionContainer.GetWrapped() == 1)
			{
				context.WriteHtmlText( "<div id=\""+"GridfaixascollectionContainerDivS"+"\" data-gxgridid=\"192\">") ;
				// The style is cleared before it is built, so nothing left from an earlier use
				// leaks in. LTrimStr(100, 10, 0) gives "100", so the style is " width: 100%;".
				// This path uses the literal 100, while the other branch sends
				// subGridfaixascollection_Width.
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				// Opens the table with the grid's internal name as both id and name, which is
				// "GRIDFAIXASCOLLECTION" after init_default_properties. It also sets class "Grid
				// tab_master", cell padding 1 and cell spacing 2, the same values the other branch
				// sends as properties.
				GxWebStd.gx_table_start( context, subGridfaixascollection_Internalname, subGridfaixascollection_Internalname, "", "Grid tab_master", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the header cell class and title background from Backcolorstyle. Style 0
				// sets Titlebackstyle 0 with suffix "Title". Style 1 sets Titlebackstyle 1, copies
				// Allbackcolor as the title color and uses suffix "UniformTitle". Any other value
				// sets Titlebackstyle 1 with suffix "Title". With the defaults (class "Grid
				// tab_master", style 0), the result is "Grid tab_masterTitle". If Class is empty,
				// Linesclass keeps its previous value.
				if ( subGridfaixascollection_Backcolorstyle == 0 )
				{
					subGridfaixascollection_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridfaixascollection_Class) > 0 )
					{
						subGridfaixascollection_Linesclass = subGridfaixascollection_Class+"Title";
					}
				}
				else
				{
					subGridfaixascollection_Titlebackstyle = 1;
					if ( subGridfaixascollection_Backcolorstyle == 1 )
					{
						subGridfaixascollection_Titlebackcolor = subGridfaixascollection_Allbackcolor;
						if ( StringUtil.Len( subGridfaixascollection_Class) > 0 )
						{
							subGridfaixascollection_Linesclass = subGridfaixascollection_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridfaixascollection_Class) > 0 )
						{
							subGridfaixascollection_Linesclass = subGridfaixascollection_Class+"Title";
						}
					}
				}
				// LTrimStr(40, 4, 0) gives "40", so this header cell is 40px wide with empty text.
				// It matches the first column, which gets no properties in the other branch.
				context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+StringUtil.LTrimStr( (decimal)(40), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The code column header is hidden with display:none in every case, whatever any
				// visibility flag says.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+"display:none;"+"\""+" >") ;
				context.SendWebValue( "EmpCodigo") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(248), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "Apodo de la sucursal") ;
				context.WriteHtmlTextNl( "</th>") ;
				// A header cell is hidden only when its Visible field equals exactly 0. The
				// default of -1 set in initialize_properties is not 0, so the column shows.
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(81), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+(edtavCtlempcaenroini_Visible==0 ? "display:none;" : "")+"\""+" >") ;
				context.SendWebValue( "Número Inicial") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(71), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+(edtavCtlempcaenrofim_Visible==0 ? "display:none;" : "")+"\""+" >") ;
				context.SendWebValue( "Número final") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\""+"  width="+StringUtil.LTrimStr( (decimal)(119), 4, 0)+"px"+" class=\""+subGridfaixascollection_Linesclass+"\""+"  style=\""+(cmbavCtltipoemissaogrid.Visible==0 ? "display:none;" : "")+"\""+" >") ;
				context.SendWebValue( "Tipo de emisión") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is named even when the header
				// was written as markup.
				GridfaixascollectionContainer.AddObjectProperty("GridName", "Gridfaixascollection");
			}
			else
			{
				GridfaixascollectionContainer.AddObjectProperty("GridName", "Gridfaixascollection");
				// Header is an empty string by default, from initialize_properties.
				GridfaixascollectionContainer.AddObjectProperty("Header", subGridfaixascollection_Header);
				GridfaixascollectionContainer.AddObjectProperty("Class", "Grid tab_master");
				// NToC formats the number with width 4, 0 decimals and "." as the decimal
				// separator, which may leave leading padding. LTrim strips it, so 1 becomes "1".
				// The numeric properties below follow the same pattern.
				GridfaixascollectionContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Backcolorstyle), 1, 0, ".", "")));
				// Width is sent as a number with no unit. The markup path instead hard-codes 100%.
				GridfaixascollectionContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Width), 9, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("CmpContext", "");
				GridfaixascollectionContainer.AddObjectProperty("InMasterPage", "false");
				// A new column object is created for each column and added to the container in
				// header order. The first column is added with no properties set.
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The code and branch-name columns get Enabled from their fields. Both are 0 after
				// initialize_properties, so these cells are not editable by default.
				GridfaixascollectionColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcodigo_Enabled), 5, 0, ".", "")));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfaixascollectionColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempnomsucursal_Enabled), 5, 0, ".", "")));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The start number, end number and emission type columns carry their Visible value
				// as a number. The -1 defaults are sent as "-1".
				GridfaixascollectionColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcaenroini_Visible), 5, 0, ".", "")));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfaixascollectionColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlempcaenrofim_Visible), 5, 0, ".", "")));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				GridfaixascollectionColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridfaixascollectionColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtltipoemissaogrid.Visible), 5, 0, ".", "")));
				GridfaixascollectionContainer.AddColumnProperties(GridfaixascollectionColumn);
				// Selection, hover and collapse settings are passed on as numbers. Allowselection
				// and Allowcollapsing are 0 after initialize_properties.
				GridfaixascollectionContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Selectedindex), 4, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Allowselection), 1, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Selectioncolor), 9, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Allowhovering), 1, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Hoveringcolor), 9, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Allowcollapsing), 1, 0, ".", "")));
				GridfaixascollectionContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridfaixascollection_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Gives each control field its internal name. The grid's name, for example, is used as the
		/// table id when the header is written. initialize_properties calls this before any other
		/// default is set.
		/// </summary>
		protected void init_default_properties()
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxbmsginfo_Internalname = "TXBMSGINFO";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTxtexplica_Internalname = "TXTEXPLICA";
			lblTxtlinkcae_Internalname = "TXTLINKCAE";
			lblTxtexplica2_Internalname = "TXTEXPLICA2";
			edtavCaexmlblob_Internalname = "vCAEXMLBLOB";
			edtavCtlna_caeid_Internalname = "CTLNA_CAEID";
			edtavEmpruc_Internalname = "vEMPRUC";
			edtavCaeruc_Internalname = "vCAERUC";
			chkavIspassouprimeiraetapa_Internalname = "vISPASSOUPRIMEIRAETAPA";
			tblTblsdtcae_Internalname = "TBLSDTCAE";
			bttBtimportcae_Internalname = "BTIMPORTCAE";
			tblTblimport_Internalname = "TBLIMPORT";
			lblTxtcadastro_Internalname = "TXTCADASTRO";
			lblTxtlinkcfc_Internalname = "TXTLINKCFC";
			lblTxtcadastrocaetipocfe_Internalname = "TXTCADASTROCAETIPOCFE";
			cmbavTipocfc_Internalname = "vTIPOCFC";
			lblTxtcadastrocaeserie_Internalname = "TXTCADASTROCAESERIE";
			edtavCaeserie_Internalname = "vCAESERIE";
			lblTxtcadastrocaeid_Internalname = "TXTCADASTROCAEID";
			edtavCaeid_Internalname = "vCAEID";
			lblTxbajuda_Internalname = "TXBAJUDA";
			lblTxtcadastrocaenroini_Internalname = "TXTCADASTROCAENROINI";
			edtavCaenroini_Internalname = "vCAENROINI";
			lblTxtcadastrocaedtavencimento_Internalname = "TXTCADASTROCAEDTAVENCIMENTO";
			edtavCaedtavencimento_Internalname = "vCAEDTAVENCIMENTO";
			lblTxtcadastrocaenrofim_Internalname = "TXTCADASTROCAENROFIM";
			edtavCaenrofim_Internalname = "vCAENROFIM";
			lblTxtcadastrocaedtaautorizacao_Internalname = "TXTCADASTROCAEDTAAUTORIZACAO";
			edtavCaedtaautorizacao_Internalname = "vCAEDTAAUTORIZACAO";
			lblTxtcaeespecial_Internalname = "TXTCAEESPECIAL";
			cmbavIscaeespecial_Internalname = "vISCAEESPECIAL";
			lblTxttipocaeespecial_Internalname = "TXTTIPOCAEESPECIAL";
			cmbavTipocaeespecial_Internalname = "vTIPOCAEESPECIAL";
			lblTxtcaeecausal_Internalname = "TXTCAEECAUSAL";
			edtavCaeccecodigo_Internalname = "vCAECCECODIGO";
			tblTblcamposcadastro_Internalname = "TBLCAMPOSCADASTRO";
			bttBtncadastrar_Internalname = "BTNCADASTRAR";
			tblTblcadastro_Internalname = "TBLCADASTRO";
			lblTxtcaeexiste_Internalname = "TXTCAEEXISTE";
			bttBtnvoltarcaeexiste_Internalname = "BTNVOLTARCAEEXISTE";
			bttBtnavancarcaeexiste_Internalname = "BTNAVANCARCAEEXISTE";
			tblTblcaeexiste_Internalname = "TBLCAEEXISTE";
			lblTxtinfocae3_Internalname = "TXTINFOCAE3";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			radavOpcoesempresas_Internalname = "vOPCOESEMPRESAS";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			tblTbletapa2_Internalname = "TBLETAPA2";
			lblTxtinfocae2_Internalname = "TXTINFOCAE2";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavEmpcodigo_Internalname = "vEMPCODIGO";
			cmbavTipoemissao_Internalname = "vTIPOEMISSAO";
			lblTxbajuda2_Internalname = "TXBAJUDA2";
			bttButton3_Internalname = "BUTTON3";
			bttButto3_Internalname = "BUTTO3";
			tblTblunicaempresa_Internalname = "TBLUNICAEMPRESA";
			lblTxtinfocae4_Internalname = "TXTINFOCAE4";
			lblTextblock55_Internalname = "TEXTBLOCK55";
			radavOpcoescontrole_Internalname = "vOPCOESCONTROLE";
			bttButton33_Internalname = "BUTTON33";
			bttButto33_Internalname = "BUTTO33";
			tblTbltipocontrole_Internalname = "TBLTIPOCONTROLE";
			lblTxtinfocae5_Internalname = "TXTINFOCAE5";
			lblTxtexplica3_Internalname = "TXTEXPLICA3";
			lblTxtexplica4r_Internalname = "TXTEXPLICA4R";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavTipoemissaoempresas_Internalname = "vTIPOEMISSAOEMPRESAS";
			lblTxbajuda3_Internalname = "TXBAJUDA3";
			tblTabletpemi_Internalname = "TABLETPEMI";
			chkavCtlselecionado_Internalname = "CTLSELECIONADO";
			edtavCtlempcodigo_Internalname = "CTLEMPCODIGO";
			edtavCtlempnomsucursal_Internalname = "CTLEMPNOMSUCURSAL";
			edtavCtlempcaenroini_Internalname = "CTLEMPCAENROINI";
			edtavCtlempcaenrofim_Internalname = "CTLEMPCAENROFIM";
			cmbavCtltipoemissaogrid_Internalname = "CTLTIPOEMISSAOGRID";
			chkavDefinirfaixas_Internalname = "vDEFINIRFAIXAS";
			lblTxbdefinirrangos_Internalname = "TXBDEFINIRRANGOS";
			bttBtnfaixas_Internalname = "BTNFAIXAS";
			bttBtempresavoltar_Internalname = "BTEMPRESAVOLTAR";
			bttBtempresaapply_Internalname = "BTEMPRESAAPPLY";
			tblTblempresas_Internalname = "TBLEMPRESAS";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divDivbtntopo_Internalname = "DIVBTNTOPO";
			divDivbtnrodape_Internalname = "DIVBTNRODAPE";
			lblJsalert_Internalname = "JSALERT";
			lblJscallevent_Internalname = "JSCALLEVENT";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			chkavEmpemisionbd_Internalname = "vEMPEMISIONBD";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			chkavEmpemisionconector_Internalname = "vEMPEMISIONCONECTOR";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			chkavEmpemisiondigitacion_Internalname = "vEMPEMISIONDIGITACION";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			chkavEmpemisionws_Internalname = "vEMPEMISIONWS";
			tblTabletpintegracao_Internalname = "TABLETPINTEGRACAO";
			edtavQtditem_Internalname = "vQTDITEM";
			// The form and the grid get their names last. StartGridControl192 reads
			// subGridfaixascollection_Internalname in the wrapped path.
			Form.Internalname = "FORM";
			subGridfaixascollection_Internalname = "GRIDFAIXASCOLLECTION";
		}

		/// <summary>
		/// Sets the theme and control names, then the defaults for captions, visibility, enabled
		/// state, click handlers and the form. Where a field is assigned more than once here, the
		/// later assignment is the one that remains.
		/// </summary>
		public override void initialize_properties()
		{
			context.SetDefaultTheme("Blank", false);
			// Names are assigned before the property defaults, so every control already has its
			// internal name when the rest of the setup runs.
			init_default_properties();
			// Selection and collapsing are off, and the header text is empty. StartGridControl192
			// passes these values to the grid container.
			subGridfaixascollection_Allowcollapsing = 0;
			subGridfaixascollection_Allowselection = 0;
			subGridfaixascollection_Header = "";
			chkavEmpemisionws.Caption = "";
			chkavEmpemisiondigitacion.Caption = "";
			chkavEmpemisionconector.Caption = "";
			chkavEmpemisionbd.Caption = "";
			chkavDefinirfaixas.Caption = "";
			chkavIspassouprimeiraetapa.Caption = "";
			cmbavCtltipoemissaogrid_Jsonclick = "";
			// The three data columns that can be hidden start with Visible -1. StartGridControl192
			// hides a column only when this value is 0, so all three show unless something sets
			// them to 0.
			cmbavCtltipoemissaogrid.Visible = -1;
			edtavCtlempcaenrofim_Jsonclick = "";
			edtavCtlempcaenrofim_Visible = -1;
			edtavCtlempcaenroini_Jsonclick = "";
			edtavCtlempcaenroini_Visible = -1;
			edtavCtlempnomsucursal_Jsonclick = "";
			// The code and branch-name grid cells start disabled, and that state is sent in the
			// Enabled column properties.
			edtavCtlempnomsucursal_Enabled = 0;
			edtavCtlempcodigo_Jsonclick = "";
			edtavCtlempcodigo_Enabled = 0;
			// This class is the base for the header cell class built in StartGridControl192, which
			// adds "Title" or "UniformTitle".
			subGridfaixascollection_Class = "Grid tab_master";
			chkavIspassouprimeiraetapa.Enabled = 1;
			edtavCaeruc_Jsonclick = "";
			edtavCaeruc_Enabled = 1;
			edtavEmpruc_Jsonclick = "";
			edtavEmpruc_Enabled = 1;
			edtavCtlna_caeid_Jsonclick = "";
			edtavCtlna_caeid_Enabled = 0;
			edtavCaexmlblob_Jsonclick = "";
			edtavCaexmlblob_Parameters = "";
			edtavCaexmlblob_Contenttype = "";
			edtavCaexmlblob_Filetype = "";
			edtavCaeccecodigo_Jsonclick = "";
			edtavCaeccecodigo_Visible = 1;
			lblTxtcaeecausal_Visible = 1;
			cmbavTipocaeespecial_Jsonclick = "";
			cmbavTipocaeespecial.Visible = 1;
			lblTxttipocaeespecial_Visible = 1;
			cmbavIscaeespecial_Jsonclick = "";
			edtavCaedtaautorizacao_Jsonclick = "";
			edtavCaenrofim_Jsonclick = "";
			edtavCaedtavencimento_Jsonclick = "";
			edtavCaenroini_Jsonclick = "";
			edtavCaeid_Jsonclick = "";
			edtavCaeserie_Jsonclick = "";
			cmbavTipocfc_Jsonclick = "";
			radavOpcoesempresas_Jsonclick = "";
			cmbavTipoemissao_Jsonclick = "";
			cmbavEmpcodigo_Jsonclick = "";
			radavOpcoescontrole_Jsonclick = "";
			cmbavTipoemissaoempresas_Jsonclick = "";
			// The range button, the range text and the panels below all start visible (value 1).
			// The "info" and placeholder captions set here are default texts shown until something
			// changes them.
			bttBtnfaixas_Visible = 1;
			lblTxbdefinirrangos_Visible = 1;
			rowRowcalcularrangos_Class = "";
			cmbavTipoemissao.Visible = 1;
			tblTbltipocontrole_Visible = 1;
			tblTblunicaempresa_Visible = 1;
			tblTblempresas_Visible = 1;
			tblTbletapa2_Visible = 1;
			tblTblcaeexiste_Visible = 1;
			tblTblcadastro_Visible = 1;
			tblTblimport_Visible = 1;
			lblTxtinfocae5_Caption = "info";
			lblTxtinfocae4_Caption = "info";
			lblTxtinfocae3_Caption = "info";
			lblTxtinfocae2_Caption = "info";
			cmbavTipoemissaoempresas.Visible = 1;
			tblTabletpemi_Visible = 1;
			chkavDefinirfaixas.Visible = 1;
			lblTxbajuda3_Caption = "TxbAjuda3";
			lblTxbajuda2_Caption = "TxbAjuda2";
			lblTxbajuda_Caption = "TxbAjuda";
			lblTxtlinkcfc_Caption = "txtLinkCFC";
			lblTxtlinkcae_Caption = "txtLinkCAE";
			lblTxtcaeexiste_Caption = "MsgCAEExiste";
			tblTblsdtcae_Visible = 1;
			// Width 100 and Backcolorstyle 0 are the values StartGridControl192 sends as
			// properties. Style 0 also selects the plain "Title" header class.
			subGridfaixascollection_Width = 100;
			subGridfaixascollection_Backcolorstyle = 0;
			edtavCtlna_caeid_Enabled = -1;
			tblTabletpintegracao_Visible = 1;
			edtavQtditem_Jsonclick = "";
			edtavQtditem_Visible = 1;
			lblJscallevent_Caption = "jsCallEvent";
			lblJscallevent_Visible = 1;
			lblJsalert_Visible = 1;
			bttBtnvoltar_Visible = 1;
			lblTxbmsginfo_Caption = "TxbMsgInfo";
			lblTxbmensagem_Caption = "TxbMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// The form background is 0xFFFFFF, white when read as a hex RGB value. The text color
			// is 0, and the caption is the page title shown to the user.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Importación de la CAE";
		}
		/// <summary>
		/// Returns false, so the GXDataArea base treats this page as not supporting
		/// single-page-application mode.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}
	}

}
