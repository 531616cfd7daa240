/*
 * Prepares the starting state of a filtered, paged grid page whose class is split across files.
 * initialize_properties first applies the "Blank" theme and calls init_default_properties, then
 * gives the form's controls their starting captions, visibility and enabled flags, back colors,
 * CSS classes and click strings. init_default_properties gives each control field the uppercase
 * string stored as its internal name. Variable-bound controls, whose fields are named chkav, edtav
 * or cmbav, get names starting with "v", while the WebCFE grid columns do not. IsSpaSupported
 * returns false for this page. All of this works by assigning class fields that the rest of the
 * partial class reads.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.WebControls;
namespace GeneXus.Programs {
	public partial class hweb006 : GXDataArea, IRequiresSessionState {
      	/// <summary>
      	/// Runs in a fixed order: the theme first, then the internal names through
      	/// init_default_properties, then every other property. No branch or loop occurs, so each
      	/// call sets the same values regardless of earlier state.
      	/// </summary>
      	public override void initialize_properties() {
			context.SetDefaultTheme("Blank");
			init_default_properties();
			// Clears the caption of all nineteen filter checkboxes, eight for status or
			// interaction and eleven for receipt type, so the checkboxes themselves carry no text.
			chkavFiltro_necessitainteracao.Caption = "";
			chkavFiltro_statuscfe9.Caption = "";
			chkavFiltro_statuscfe6.Caption = "";
			chkavFiltro_statuscfe5.Caption = "";
			chkavFiltro_statuscfe4.Caption = "";
			chkavFiltro_statuscfe3.Caption = "";
			chkavFiltro_statuscfe2.Caption = "";
			chkavFiltro_statuscfe1.Caption = "";
			chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "";
			chkavFiltro_tpcomprovante_exportacion_tela.Caption = "";
			chkavFiltro_tpcomprovante_notadebito_tela.Caption = "";
			chkavFiltro_tpcomprovante_notacredito_tela.Caption = "";
			chkavFiltro_tpcomprovante_contingencia_tela.Caption = "";
			chkavFiltro_tpcomprovante_normal_tela.Caption = "";
			chkavFiltro_tpcomprovante_eboleta_tela.Caption = "";
			chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "";
			chkavFiltro_tpcomprovante_eremito_tela.Caption = "";
			chkavFiltro_tpcomprovante_efactura_tela.Caption = "";
			chkavFiltro_tpcomprovante_eticket_tela.Caption = "";
			// Every _Jsonclick string starts empty. This covers the grid column edits and combos
			// as well as the filter inputs for series, number range, date range and amount range.
			cmbWebCFEProcesamiento_Jsonclick = "";
			cmbWebCFEEstado_Jsonclick = "";
			edtavAcoes_Jsonclick = "";
			// The three computed grid columns for actions, status and type get -1 in their
			// _Visible fields. The top-level filter tables further down get 1 instead.
			edtavAcoes_Visible = -1;
			edtavCfestatusgrid_Jsonclick = "";
			edtavCfestatusgrid_Visible = -1;
			edtWebCFETotMntPagar_Jsonclick = "";
			edtWebCFERcpRazSocial_Jsonclick = "";
			edtWebCFEFchEmision_Jsonclick = "";
			edtWebCFENumero_Jsonclick = "";
			edtWebCFESerie_Jsonclick = "";
			edtavCfetipogrid_Jsonclick = "";
			edtavCfetipogrid_Visible = -1;
			cmbWebCFETipo_Jsonclick = "";
			edtavCfenumerofim_Jsonclick = "";
			edtavCfenumero_Jsonclick = "";
			edtavCfeserie_Jsonclick = "";
			edtavDatafim_Jsonclick = "";
			edtavDataini_Jsonclick = "";
			edtavCfetottipmoeda_Jsonclick = "";
			edtavCfetotmntpagarfinal_Jsonclick = "";
			edtavCfetotmntpagar_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			// 0xFFFFFF, pure white as a hex RGB value, is the back color for the total-pages box.
			// The total-records box gets the same color and enabled flag a few lines below.
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four paging buttons start enabled. Their look is set separately through the
			// _Class strings near the end of this method.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			// Setting the collapsing and selection flags to 0 turns both features off for Grid1 at
			// startup.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			// In the grid, the computed columns (actions, status, type) get an enabled flag of 1
			// and a back color of -1. The database-bound WebCFE columns only get the back color
			// here.
			edtavAcoes_Enabled = 1;
			edtavAcoes_Backcolor = -1;
			edtavCfestatusgrid_Enabled = 1;
			edtavCfestatusgrid_Backcolor = -1;
			// An empty column class for the status column means no extra CSS class is applied to
			// it at startup.
			edtavCfestatusgrid_Columnclass = "";
			edtWebCFETotMntPagar_Backcolor = -1;
			edtWebCFERcpRazSocial_Backcolor = -1;
			edtWebCFEFchEmision_Backcolor = -1;
			edtWebCFENumero_Backcolor = -1;
			edtWebCFESerie_Backcolor = -1;
			edtavCfetipogrid_Enabled = 1;
			edtavCfetipogrid_Backcolor = -1;
			// The grid class string holds two space-separated CSS classes, "Grid" and
			// "tab_master". The header text is empty.
			subGrid1_Header = "";
			subGrid1_Class = "Grid tab_master";
			// This Spanish prefix ("You filtered by: ") starts the text of the filter summary
			// label.
			lblTxtdescfiltros_Caption = "Usted filtró por: ";
			// Every filter table listed from here to the razsocial table starts with its visible
			// flag at 1. This includes the custom date block, the day and week filters, each
			// receipt-type, status, acknowledgment, amount, currency, number, series and document
			// filter.
			tblTbldatapersonalizado_Visible = 1;
			tblTablefiltrodtafim_Visible = 1;
			tblTablefiltrodtaini_Visible = 1;
			tblTablefiltrosemana3_Visible = 1;
			tblTablefiltrosemana2_Visible = 1;
			tblTablefiltrosemana1_Visible = 1;
			tblTablefiltrodiacurso_Visible = 1;
			tblTablefiltrotpcuentaajena_Visible = 1;
			tblTablefiltrotpexportacion_Visible = 1;
			tblTablefiltrotpnotadebito_Visible = 1;
			tblTablefiltrotpnotacredito_Visible = 1;
			tblTablefiltrotpcontingencia_Visible = 1;
			tblTablefiltrotpnormal_Visible = 1;
			tblTablefiltrotpeboleta_Visible = 1;
			tblTablefiltrotperesguardo_Visible = 1;
			tblTablefiltrotperemito_Visible = 1;
			tblTablefiltrotpefactura_Visible = 1;
			tblTablefiltrotpeticket_Visible = 1;
			tblTablefiltromoeda_Visible = 1;
			tblTablefiltromntfim_Visible = 1;
			tblTablefiltromntini_Visible = 1;
			tblTablefiltrostac5_Visible = 1;
			tblTablefiltrostac4_Visible = 1;
			tblTablefiltrostac3_Visible = 1;
			tblTablefiltrostac2_Visible = 1;
			tblTablefiltrostac_Visible = 1;
			tblTablefiltrost9_Visible = 1;
			tblTablefilinteracao_Visible = 1;
			tblTablefiltrost6_Visible = 1;
			tblTablefiltrost5_Visible = 1;
			tblTablefiltrost4_Visible = 1;
			tblTablefiltrost3_Visible = 1;
			tblTablefiltrost2_Visible = 1;
			tblTablefiltrost1_Visible = 1;
			tblTablefiltronrofim_Visible = 1;
			tblTablefiltronroini_Visible = 1;
			tblTablefiltrotipo_Visible = 1;
			tblTablefiltroserie_Visible = 1;
			tblTablefiltrorcpnrodocumento_Visible = 1;
			tblTablefiltrorazsocial_Visible = 1;
			// The filter description labels start with placeholder text that echoes their own
			// control names, for example lblFilmoedatext gets "filMoedaText". These literal
			// strings are what the labels hold until other code assigns a caption.
			lblFilmoedatext_Caption = "filMoedaText";
			lblFilmntfimtext_Caption = "filMntFimText";
			lblFilmntinitext_Caption = "filMntIniText";
			lblFiltipotext_Caption = "filTipoText";
			lblFilserietext_Caption = "filSerieText";
			lblFilnrodoctext_Caption = "NroDocText";
			lblFilrazsocialtext_Caption = "RazSocialText";
			lblFilnrofimtext_Caption = "NroFimText";
			lblFilnroinitext_Caption = "NroIniText";
			lblFildatafimtext_Caption = "DtaFimText";
			lblFildatainitext_Caption = "filDtaIniText";
			// The labels whose names end in "x" get the same kind of placeholder captions, one for
			// each filter box named in init_default_properties.
			lblFilmoedax_Caption = "filMoedaX";
			lblFilmntfimx_Caption = "filMntFimX";
			lblFilmntinix_Caption = "filMntIniX";
			lblFiltpcuentaajenax_Caption = "filTpCuentaAjenaX";
			lblFiltpexportacionx_Caption = "filTpExportacionX";
			lblFiltpnotadebitox_Caption = "filTpNotaDebitoX";
			lblFiltpnotacreditox_Caption = "filTpNotaCreditoX";
			lblFiltpcontingenciax_Caption = "filTpContingenciaX";
			lblFiltpnormalx_Caption = "filTpNormalX";
			lblFiltpeboletax_Caption = "filTpeBoletaX";
			lblFiltperesguardox_Caption = "filTpeResguardoX";
			lblFiltperemitox_Caption = "filTpeRemitoX";
			lblFiltpefacturax_Caption = "filTpeFacturaX";
			lblFiltpeticketx_Caption = "filTpeTicketX";
			lblFiltipox_Caption = "filTipoX";
			lblFilseriex_Caption = "filSerieX";
			lblFilnrodocumentox_Caption = "filNroDocumentoX";
			lblFilrazsocialx_Caption = "filRazSocialX";
			lblFilnrofimx_Caption = "filNroFimX";
			lblFilnroinix_Caption = "filNroIniX";
			lblFilstatusacuse5x_Caption = "filStatusAcuse5X";
			lblFilstatusacuse4x_Caption = "filStatusAcuse4X";
			lblFilstatusacuse3x_Caption = "filStatusAcuse3X";
			lblFilstatusacuse2x_Caption = "filStatusAcuse2X";
			lblFilstatusacusex_Caption = "filStatusAcuseX";
			lblFilinteracaox_Caption = "filInteracaoX";
			lblFilstatus9x_Caption = "filStatus9X";
			lblFilstatus6x_Caption = "filStatus6X";
			lblFilstatus5x_Caption = "filStatus5X";
			lblFilstatus4x_Caption = "filStatus4X";
			lblFilstatus3x_Caption = "filStatus3X";
			lblFilstatus2x_Caption = "filStatus2X";
			lblFilstatus1x_Caption = "filStatus1X";
			lblFildatafimx_Caption = "filDtaFimX";
			lblFildatainix_Caption = "filDataIniX";
			lblFilsemana3x_Caption = "filSemana3X";
			lblFilsemana2x_Caption = "filSemana2X";
			lblFilsemanax_Caption = "filSemanaX";
			lblFildiacursox_Caption = "filDiaCursoX";
			// The six txtHTML labels start with captions equal to their names. Their internal
			// names TXTHTML through TXTHTML6 are set in init_default_properties.
			lblTxthtml6_Caption = "txtHTML6";
			lblTxthtml5_Caption = "txtHTML5";
			lblTxthtml4_Caption = "txtHTML4";
			lblTxthtml3_Caption = "txtHTML3";
			lblTxthtml2_Caption = "txtHTML2";
			lblTxthtml_Caption = "txtHTML";
			// The starting styles put next and last in "paginacao_ativa" and first and previous in
			// "paginacao_inativa", even though all four buttons are enabled above.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			// The page-selector combo's Enabled value is set on the control object itself, unlike
			// the other controls, whose enabled state is kept in separate int fields.
			cmbavPagatual.Enabled = 1;
			// Grid1 is given a width of 100, a border width of 0 and a back color style of 0.
			subGrid1_Width = 100;
			subGrid1_Borderwidth = 0;
			subGrid1_Backcolorstyle = 0;
			// The hidden-event label and the company code edit both start with their visible flag
			// at 1.
			lblTxbhidenevt_Visible = 1;
			edtavEmpcodigo_Jsonclick = "";
			edtavEmpcodigo_Visible = 1;
			lblTxtmensagem_Caption = "txtMensagem";
			// Grid1_Rows starts at 0. The paging combos and total fields above are set up
			// separately from this value.
			subGrid1_Rows = 0;
			// The form gets no raw header HTML and no background, black text (0x000000) on a white
			// back color (0xFFFFFF), and a fixed Spanish window caption.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Pantalla Inicial del DorraVia Web";
		}
		/// <summary>
		/// Tells the GXDataArea base class that this page does not support single-page-application
		/// mode.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false;
		}	  
		/// <summary>
		/// Gives each control field its internal name as a plain string constant. Only these
		/// _Internalname fields, plus Form.Internalname, are assigned, so nothing here depends on
		/// request data. initialize_properties calls it before setting any other property.
		/// </summary>
		protected void init_default_properties()
		{
			// The message and title labels come first, followed by the filter boxes. Most filter
			// boxes follow a four-part pattern: a label, an "X" label, a BOX div and a TABLEFILTRO
			// table. For example, the current-day filter uses FILDIACURSO, FILDIACURSOX,
			// BOXDIACURSO and TABLEFILTRODIACURSO.
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblFildiacurso_Internalname = "FILDIACURSO";
			lblFildiacursox_Internalname = "FILDIACURSOX";
			divBoxdiacurso_Internalname = "BOXDIACURSO";
			tblTablefiltrodiacurso_Internalname = "TABLEFILTRODIACURSO";
			// The three week filters repeat the four-part pattern with numbered suffixes. The
			// first one has no number: FILSEMANA, then FILSEMANA2 and FILSEMANA3.
			lblFilsemana_Internalname = "FILSEMANA";
			lblFilsemanax_Internalname = "FILSEMANAX";
			divBoxfilsemana_Internalname = "BOXFILSEMANA";
			tblTablefiltrosemana1_Internalname = "TABLEFILTROSEMANA1";
			lblFilsemana2_Internalname = "FILSEMANA2";
			lblFilsemana2x_Internalname = "FILSEMANA2X";
			divBoxfilsemana2_Internalname = "BOXFILSEMANA2";
			tblTablefiltrosemana2_Internalname = "TABLEFILTROSEMANA2";
			lblFilsemana3_Internalname = "FILSEMANA3";
			lblFilsemana3x_Internalname = "FILSEMANA3X";
			divBoxfilsemana3_Internalname = "BOXFILSEMANA3";
			tblTablefiltrosemana3_Internalname = "TABLEFILTROSEMANA3";
			// Range filters such as end date and start date add a fifth TEXT label between the
			// base label and the X label, for example FILDATAFIM, FILDATAFIMTEXT and FILDATAFIMX.
			lblFildatafim_Internalname = "FILDATAFIM";
			lblFildatafimtext_Internalname = "FILDATAFIMTEXT";
			lblFildatafimx_Internalname = "FILDATAFIMX";
			divBoxfildtafim_Internalname = "BOXFILDTAFIM";
			tblTablefiltrodtafim_Internalname = "TABLEFILTRODTAFIM";
			lblFildataini_Internalname = "FILDATAINI";
			lblFildatainitext_Internalname = "FILDATAINITEXT";
			lblFildatainix_Internalname = "FILDATAINIX";
			divBoxfildtaini_Internalname = "BOXFILDTAINI";
			tblTablefiltrodtaini_Internalname = "TABLEFILTRODTAINI";
			// Each status filter box (9, interaction, 6, 5, 4, 3, 2, 1) uses the four-part
			// pattern. The field-name abbreviation "st" becomes "ST" in the BOX and TABLEFILTRO
			// names.
			lblFilstatus9_Internalname = "FILSTATUS9";
			lblFilstatus9x_Internalname = "FILSTATUS9X";
			divBoxfilst9_Internalname = "BOXFILST9";
			tblTablefiltrost9_Internalname = "TABLEFILTROST9";
			lblFilinteracao_Internalname = "FILINTERACAO";
			lblFilinteracaox_Internalname = "FILINTERACAOX";
			divBoxfilinteracao_Internalname = "BOXFILINTERACAO";
			tblTablefilinteracao_Internalname = "TABLEFILINTERACAO";
			lblFilstatus6_Internalname = "FILSTATUS6";
			lblFilstatus6x_Internalname = "FILSTATUS6X";
			divBoxfilst6_Internalname = "BOXFILST6";
			tblTablefiltrost6_Internalname = "TABLEFILTROST6";
			lblFilstatus5_Internalname = "FILSTATUS5";
			lblFilstatus5x_Internalname = "FILSTATUS5X";
			divBoxfilst5_Internalname = "BOXFILST5";
			tblTablefiltrost5_Internalname = "TABLEFILTROST5";
			lblFilstatus4_Internalname = "FILSTATUS4";
			lblFilstatus4x_Internalname = "FILSTATUS4X";
			divBoxfilst4_Internalname = "BOXFILST4";
			tblTablefiltrost4_Internalname = "TABLEFILTROST4";
			lblFilstatus3_Internalname = "FILSTATUS3";
			lblFilstatus3x_Internalname = "FILSTATUS3X";
			divBoxfilst3_Internalname = "BOXFILST3";
			tblTablefiltrost3_Internalname = "TABLEFILTROST3";
			lblFilstatus2_Internalname = "FILSTATUS2";
			lblFilstatus2x_Internalname = "FILSTATUS2X";
			divBoxfilst2_Internalname = "BOXFILST2";
			tblTablefiltrost2_Internalname = "TABLEFILTROST2";
			lblFilstatus1_Internalname = "FILSTATUS1";
			lblFilstatus1x_Internalname = "FILSTATUS1X";
			divBoxfilst1_Internalname = "BOXFILST1";
			tblTablefiltrost1_Internalname = "TABLEFILTROST1";
			// The five acknowledgment-status boxes use the abbreviation "stac" in their BOX and
			// TABLE names, while their labels spell out FILSTATUSACUSE with a numeric suffix from
			// 2 to 5.
			lblFilstatusacuse_Internalname = "FILSTATUSACUSE";
			lblFilstatusacusex_Internalname = "FILSTATUSACUSEX";
			divBoxfilstac_Internalname = "BOXFILSTAC";
			tblTablefiltrostac_Internalname = "TABLEFILTROSTAC";
			lblFilstatusacuse2_Internalname = "FILSTATUSACUSE2";
			lblFilstatusacuse2x_Internalname = "FILSTATUSACUSE2X";
			divBoxfilstac2_Internalname = "BOXFILSTAC2";
			tblTablefiltrostac2_Internalname = "TABLEFILTROSTAC2";
			lblFilstatusacuse3_Internalname = "FILSTATUSACUSE3";
			lblFilstatusacuse3x_Internalname = "FILSTATUSACUSE3X";
			divBoxfilstac3_Internalname = "BOXFILSTAC3";
			tblTablefiltrostac3_Internalname = "TABLEFILTROSTAC3";
			lblFilstatusacuse4_Internalname = "FILSTATUSACUSE4";
			lblFilstatusacuse4x_Internalname = "FILSTATUSACUSE4X";
			divBoxfilstac4_Internalname = "BOXFILSTAC4";
			tblTablefiltrostac4_Internalname = "TABLEFILTROSTAC4";
			lblFilstatusacuse5_Internalname = "FILSTATUSACUSE5";
			lblFilstatusacuse5x_Internalname = "FILSTATUSACUSE5X";
			divBoxfilstac5_Internalname = "BOXFILSTAC5";
			tblTablefiltrostac5_Internalname = "TABLEFILTROSTAC5";
			// The number-range filters, end then start, follow the five-part pattern with a TEXT
			// label, like the date filters.
			lblFilnrofim_Internalname = "FILNROFIM";
			lblFilnrofimtext_Internalname = "FILNROFIMTEXT";
			lblFilnrofimx_Internalname = "FILNROFIMX";
			divBoxfilnrofim_Internalname = "BOXFILNROFIM";
			tblTablefiltronrofim_Internalname = "TABLEFILTRONROFIM";
			lblFilnroini_Internalname = "FILNROINI";
			lblFilnroinitext_Internalname = "FILNROINITEXT";
			lblFilnroinix_Internalname = "FILNROINIX";
			divBoxfilnroini_Internalname = "BOXFILNROINI";
			tblTablefiltronroini_Internalname = "TABLEFILTRONROINI";
			// The business-name and document-number filters also carry TEXT labels. The document
			// table's name adds RCP, giving TABLEFILTRORCPNRODOCUMENTO.
			lblFilrazsocial_Internalname = "FILRAZSOCIAL";
			lblFilrazsocialtext_Internalname = "FILRAZSOCIALTEXT";
			lblFilrazsocialx_Internalname = "FILRAZSOCIALX";
			divBoxfilrazsocial_Internalname = "BOXFILRAZSOCIAL";
			tblTablefiltrorazsocial_Internalname = "TABLEFILTRORAZSOCIAL";
			lblFilnrodocumento_Internalname = "FILNRODOCUMENTO";
			lblFilnrodoctext_Internalname = "FILNRODOCTEXT";
			lblFilnrodocumentox_Internalname = "FILNRODOCUMENTOX";
			divBoxfilnrodocumento_Internalname = "BOXFILNRODOCUMENTO";
			tblTablefiltrorcpnrodocumento_Internalname = "TABLEFILTRORCPNRODOCUMENTO";
			// Series and type use the five-part pattern. The type filter is followed by one
			// four-part box for each receipt type, starting with eTicket.
			lblFilserie_Internalname = "FILSERIE";
			lblFilserietext_Internalname = "FILSERIETEXT";
			lblFilseriex_Internalname = "FILSERIEX";
			divBoxfilserie_Internalname = "BOXFILSERIE";
			tblTablefiltroserie_Internalname = "TABLEFILTROSERIE";
			lblFiltipo_Internalname = "FILTIPO";
			lblFiltipotext_Internalname = "FILTIPOTEXT";
			lblFiltipox_Internalname = "FILTIPOX";
			divBoxfiltipo_Internalname = "BOXFILTIPO";
			tblTablefiltrotipo_Internalname = "TABLEFILTROTIPO";
			lblFiltpeticket_Internalname = "FILTPETICKET";
			lblFiltpeticketx_Internalname = "FILTPETICKETX";
			divBoxfiltpeticket_Internalname = "BOXFILTPETICKET";
			tblTablefiltrotpeticket_Internalname = "TABLEFILTROTPETICKET";
			lblFiltpefactura_Internalname = "FILTPEFACTURA";
			lblFiltpefacturax_Internalname = "FILTPEFACTURAX";
			divBoxfiltpefactura_Internalname = "BOXFILTPEFACTURA";
			tblTablefiltrotpefactura_Internalname = "TABLEFILTROTPEFACTURA";
			lblFiltperemito_Internalname = "FILTPEREMITO";
			lblFiltperemitox_Internalname = "FILTPEREMITOX";
			divBoxfiltperemito_Internalname = "BOXFILTPEREMITO";
			tblTablefiltrotperemito_Internalname = "TABLEFILTROTPEREMITO";
			lblFiltperesguardo_Internalname = "FILTPERESGUARDO";
			lblFiltperesguardox_Internalname = "FILTPERESGUARDOX";
			divBoxfiltperesguardo_Internalname = "BOXFILTPERESGUARDO";
			tblTablefiltrotperesguardo_Internalname = "TABLEFILTROTPERESGUARDO";
			lblFiltpeboleta_Internalname = "FILTPEBOLETA";
			lblFiltpeboletax_Internalname = "FILTPEBOLETAX";
			divBoxfiltpeboleta_Internalname = "BOXFILTPEBOLETA";
			tblTablefiltrotpeboleta_Internalname = "TABLEFILTROTPEBOLETA";
			lblFiltpnormal_Internalname = "FILTPNORMAL";
			lblFiltpnormalx_Internalname = "FILTPNORMALX";
			divBoxfiltpnormal_Internalname = "BOXFILTPNORMAL";
			tblTablefiltrotpnormal_Internalname = "TABLEFILTROTPNORMAL";
			lblFiltpcontingencia_Internalname = "FILTPCONTINGENCIA";
			lblFiltpcontingenciax_Internalname = "FILTPCONTINGENCIAX";
			divBoxfiltpcontingencia_Internalname = "BOXFILTPCONTINGENCIA";
			tblTablefiltrotpcontingencia_Internalname = "TABLEFILTROTPCONTINGENCIA";
			lblFiltpnotacredito_Internalname = "FILTPNOTACREDITO";
			lblFiltpnotacreditox_Internalname = "FILTPNOTACREDITOX";
			divBoxfiltpnotacredito_Internalname = "BOXFILTPNOTACREDITO";
			tblTablefiltrotpnotacredito_Internalname = "TABLEFILTROTPNOTACREDITO";
			lblFiltpnotadebito_Internalname = "FILTPNOTADEBITO";
			lblFiltpnotadebitox_Internalname = "FILTPNOTADEBITOX";
			divBoxfiltpnotadebito_Internalname = "BOXFILTPNOTADEBITO";
			tblTablefiltrotpnotadebito_Internalname = "TABLEFILTROTPNOTADEBITO";
			lblFiltpexportacion_Internalname = "FILTPEXPORTACION";
			lblFiltpexportacionx_Internalname = "FILTPEXPORTACIONX";
			divBoxfiltpexportacion_Internalname = "BOXFILTPEXPORTACION";
			tblTablefiltrotpexportacion_Internalname = "TABLEFILTROTPEXPORTACION";
			lblFiltpcuentaajena_Internalname = "FILTPCUENTAAJENA";
			lblFiltpcuentaajenax_Internalname = "FILTPCUENTAAJENAX";
			divBoxfiltpcuentaajena_Internalname = "BOXFILTPCUENTAAJENA";
			tblTablefiltrotpcuentaajena_Internalname = "TABLEFILTROTPCUENTAAJENA";
			// The amount-range and currency boxes close the filter list, each with a TEXT label.
			lblFilmntfim_Internalname = "FILMNTFIM";
			lblFilmntfimtext_Internalname = "FILMNTFIMTEXT";
			lblFilmntfimx_Internalname = "FILMNTFIMX";
			divBoxfilmntfim_Internalname = "BOXFILMNTFIM";
			tblTablefiltromntfim_Internalname = "TABLEFILTROMNTFIM";
			lblFilmntini_Internalname = "FILMNTINI";
			lblFilmntinitext_Internalname = "FILMNTINITEXT";
			lblFilmntinix_Internalname = "FILMNTINIX";
			divBoxfilmntini_Internalname = "BOXFILMNTINI";
			tblTablefiltromntini_Internalname = "TABLEFILTROMNTINI";
			lblFilmoeda_Internalname = "FILMOEDA";
			lblFilmoedatext_Internalname = "FILMOEDATEXT";
			lblFilmoedax_Internalname = "FILMOEDAX";
			divBoxfilmoeda_Internalname = "BOXFILMOEDA";
			tblTablefiltromoeda_Internalname = "TABLEFILTROMOEDA";
			// These four CNT tables get internal names here, but initialize_properties sets no
			// visibility flag for them.
			tblTablefiltrotpncefacturacnt_Internalname = "TABLEFILTROTPNCEFACTURACNT";
			tblTablefiltrotpndefacturacnt_Internalname = "TABLEFILTROTPNDEFACTURACNT";
			tblTablefiltrotperemitocnt_Internalname = "TABLEFILTROTPEREMITOCNT";
			tblTablefiltrotperesguardocnt_Internalname = "TABLEFILTROTPERESGUARDOCNT";
			// The filter-description block groups a start label, the summary label whose caption
			// is set in initialize_properties, and an end label inside BLOCODESCFILTROS.
			lblTxtdescfiltrosdiv_Internalname = "TXTDESCFILTROSDIV";
			lblTxtdescfiltros_Internalname = "TXTDESCFILTROS";
			lblTxtdescfiltrosdivend_Internalname = "TXTDESCFILTROSDIVEND";
			divBlocodescfiltros_Internalname = "BLOCODESCFILTROS";
			tblTblalinhamentofiltros_Internalname = "TBLALINHAMENTOFILTROS";
			lblTxthtml_Internalname = "TXTHTML";
			// The receipt-type checkboxes are variable-bound, so their names take the "v" prefix.
			// The additional-filters label sits between the eBoleta and normal checkboxes in this
			// sequence.
			chkavFiltro_tpcomprovante_eticket_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
			chkavFiltro_tpcomprovante_efactura_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
			chkavFiltro_tpcomprovante_eremito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
			chkavFiltro_tpcomprovante_eresguardo_tela_Internalname = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
			chkavFiltro_tpcomprovante_eboleta_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
			lblTxbfiltrosadicionais_Internalname = "TXBFILTROSADICIONAIS";
			chkavFiltro_tpcomprovante_normal_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
			chkavFiltro_tpcomprovante_contingencia_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
			chkavFiltro_tpcomprovante_notacredito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA";
			chkavFiltro_tpcomprovante_notadebito_tela_Internalname = "vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA";
			chkavFiltro_tpcomprovante_exportacion_tela_Internalname = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
			chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
			tblTable10_Internalname = "TABLE10";
			lblTxthtml2_Internalname = "TXTHTML2";
			lblTxbfilserie_Internalname = "TXBFILSERIE";
			// The series edit and the start and end number edits make up the numbers filter table.
			// The TEXTBLOCK labels between them have no "v" prefix.
			edtavCfeserie_Internalname = "vCFESERIE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavCfenumero_Internalname = "vCFENUMERO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavCfenumerofim_Internalname = "vCFENUMEROFIM";
			tblTablenumerosfiltros_Internalname = "TABLENUMEROSFILTROS";
			lblTxthtml3_Internalname = "TXTHTML3";
			// These are the date-shortcut labels for the current day and for one, two and three
			// weeks, followed by the start and end date edits inside TBLDATAPERSONALIZADO.
			lblFildiaemcurso_Internalname = "FILDIAEMCURSO";
			lblFilumasemana_Internalname = "FILUMASEMANA";
			lblFilduassemanas_Internalname = "FILDUASSEMANAS";
			lblFiltressemanas_Internalname = "FILTRESSEMANAS";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavDataini_Internalname = "vDATAINI";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavDatafim_Internalname = "vDATAFIM";
			tblTbldatapersonalizado_Internalname = "TBLDATAPERSONALIZADO";
			tblTable6_Internalname = "TABLE6";
			lblTxthtml4_Internalname = "TXTHTML4";
			// The status checkboxes skip 7 and 8, matching the status filter boxes above. Each
			// name is "vFILTRO_STATUSCFE" plus the digit.
			chkavFiltro_statuscfe1_Internalname = "vFILTRO_STATUSCFE1";
			chkavFiltro_statuscfe2_Internalname = "vFILTRO_STATUSCFE2";
			chkavFiltro_statuscfe3_Internalname = "vFILTRO_STATUSCFE3";
			chkavFiltro_statuscfe4_Internalname = "vFILTRO_STATUSCFE4";
			chkavFiltro_statuscfe5_Internalname = "vFILTRO_STATUSCFE5";
			chkavFiltro_statuscfe6_Internalname = "vFILTRO_STATUSCFE6";
			chkavFiltro_statuscfe9_Internalname = "vFILTRO_STATUSCFE9";
			chkavFiltro_necessitainteracao_Internalname = "vFILTRO_NECESSITAINTERACAO";
			tblTable8_Internalname = "TABLE8";
			lblTxthtml5_Internalname = "TXTHTML5";
			lblMontoinicial_Internalname = "MONTOINICIAL";
			// The amount-range edits and the currency edit each follow their own label inside
			// TABLEMONTOFILTROS.
			edtavCfetotmntpagar_Internalname = "vCFETOTMNTPAGAR";
			lblMontofinal_Internalname = "MONTOFINAL";
			edtavCfetotmntpagarfinal_Internalname = "vCFETOTMNTPAGARFINAL";
			lblLblmoeda_Internalname = "LBLMOEDA";
			edtavCfetottipmoeda_Internalname = "vCFETOTTIPMOEDA";
			tblTablemontofiltros_Internalname = "TABLEMONTOFILTROS";
			lblTxthtml6_Internalname = "TXTHTML6";
			divFiltros_Internalname = "FILTROS";
			tblTable7_Internalname = "TABLE7";
			// The Grid1 columns: database-bound WebCFE columns use bare names such as WEBCFESERIE,
			// while the computed columns vCFETIPOGRID, vCFESTATUSGRID and vACOES carry the "v"
			// prefix.
			cmbWebCFETipo_Internalname = "WEBCFETIPO";
			edtavCfetipogrid_Internalname = "vCFETIPOGRID";
			edtWebCFESerie_Internalname = "WEBCFESERIE";
			edtWebCFENumero_Internalname = "WEBCFENUMERO";
			edtWebCFEFchEmision_Internalname = "WEBCFEFCHEMISION";
			edtWebCFERcpRazSocial_Internalname = "WEBCFERCPRAZSOCIAL";
			edtWebCFETotMntPagar_Internalname = "WEBCFETOTMNTPAGAR";
			edtavCfestatusgrid_Internalname = "vCFESTATUSGRID";
			edtavAcoes_Internalname = "vACOES";
			cmbWebCFEEstado_Internalname = "WEBCFEESTADO";
			cmbWebCFEProcesamiento_Internalname = "WEBCFEPROCESAMIENTO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			// The paging row holds the rows-shown combo and total-records edit, the first and
			// previous buttons, the page selector and total pages inside TABLE3, and then the next
			// and last buttons.
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblArrumando_ie_Internalname = "ARRUMANDO_IE";
			divSection1_Internalname = "SECTION1";
			tblTable2_Internalname = "TABLE2";
			tblTable1_Internalname = "TABLE1";
			tblTable5_Internalname = "TABLE5";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The company code edit and the hidden-event label come last among the controls. The
			// form and Grid1 take the final names, FORM and GRID1.
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			lblTxbhidenevt_Internalname = "TXBHIDENEVT";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}
	}
}
