/*
 * Builds the starting state of the "Digitación de CFE" web form in a partial class of renvivel029,
 * which derives from GXDataArea and requires session state. initialize_properties sets a theme and
 * calls init_default_properties. It then assigns fixed values to the grid, checkboxes, edits,
 * combos, labels, buttons, divs and the form: integer visibility and enabled flags, CSS class
 * names, captions and empty Jsonclick strings. IsSpaSupported is overridden to report false
 * unconditionally.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http;
using System.Xml.Serialization;

using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works as a strict sequence: theme, then init_default_properties, then plain assignments.
		/// Any member that init_default_properties also sets ends up with the value assigned here,
		/// because the later assignment wins. Moving a line above the init_default_properties call
		/// would let that call overwrite it.
		/// </summary>
		public override void initialize_properties( )
		{
			// Sets the theme before any control property, so the assignments below are not tied to
			// a theme that has not been chosen yet.
			context.SetDefaultTheme("Blank", false);
			// Must stay before the assignments that follow, or its values would replace the
			// explicit defaults written below for the same members.
			init_default_properties( ) ;
			// Grid1 starts with collapsing and selection flags at 0 and an empty header string.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "" ;
			// Clears the captions of the twelve checkboxes, from FlagCotacao through
			// IsOmitirCamposRemito, so none shows caption text from this method.
			chkavFlagcotacao.Caption = "" ;
			chkavIseresguardo.Caption = "" ;
			chkavIseremito.Caption = "" ;
			chkavIsefactura.Caption = "" ;
			chkavIseticket.Caption = "" ;
			chkavIspropeditavel.Caption = "" ;
			chkavEditavelitedsc.Caption = "" ;
			chkavEditavelitem.Caption = "" ;
			chkavEditavelrcp.Caption = "" ;
			chkavEditavelmnd.Caption = "" ;
			chkavCfemndencriptar.Caption = "" ;
			chkavIsomitircamposremito.Caption = "" ;
			// The three grid columns for item value, unit price and quantity get Enabled 0. The
			// name, delete and alter columns just below get 1, so only those three start with a
			// different enabled flag.
			edtavCtlcfeitevalitem1_Jsonclick = "" ;
			edtavCtlcfeitevalitem1_Enabled = 0 ;
			edtavCtlcfeitevalunitario1_Jsonclick = "" ;
			edtavCtlcfeitevalunitario1_Enabled = 0 ;
			edtavCtlcfeitequantidade1_Jsonclick = "" ;
			edtavCtlcfeitequantidade1_Enabled = 0 ;
			edtavAuxcfeitenome_Jsonclick = "" ;
			edtavAuxcfeitenome_Enabled = 1 ;
			edtavExcluir_Enabled = 1 ;
			edtavAlterar_Jsonclick = "" ;
			edtavAlterar_Enabled = 1 ;
			// Two CSS classes separated by a space, applied together to Grid1.
			subGrid1_Class = "Grid tab_master" ;
			lblTxbeditar_Visible = 1 ;
			// Visibility flags here are ints, not bools: every _Visible and Visible member in this
			// method is set to 1, and the only 0 values are the grid flags and three Enabled flags
			// above.
			divDivautomatico_Visible = 1 ;
			edtavCfenumero_Jsonclick = "" ;
			edtavCfeserie_Jsonclick = "" ;
			edtavCfetipo_Jsonclick = "" ;
			edtavCfetipo_Enabled = 1 ;
			radavCfeanulacao_Jsonclick = "" ;
			lblTxbajudacobpropia_Visible = 1 ;
			cmbavCfecobranzapropia_Jsonclick = "" ;
			lblTxtajudatpooperacion_Visible = 1 ;
			cmbavCfetpooperacion_Jsonclick = "" ;
			lblTextblock4_Visible = 1 ;
			lblTxttipoperacao_Visible = 1 ;
			divDivomitircamposremito_Visible = 1 ;
			divDivreferenciarcfe_Visible = 1 ;
			lblTxtajudafvalor_Visible = 1 ;
			edtavCfefechavalor_Jsonclick = "" ;
			lblTxtfechavalor_Visible = 1 ;
			divBlocofechavalor_Visible = 1 ;
			edtavCfedatemiss_Jsonclick = "" ;
			cmbavCfeivaaldia_Jsonclick = "" ;
			lblTxbivaaldia_Visible = 1 ;
			cmbavCfeimpformato_Jsonclick = "" ;
			radavCfesecretoprofesional_Jsonclick = "" ;
			// The mandante, receptor, item and propietario groups each receive the same kind of
			// settings. These are a "new" button flag, an edit-icon div flag, and an editable
			// checkbox that is both enabled and visible.
			bttBtnnovomandante_Visible = 1 ;
			divScticoneeditmnd_Visible = 1 ;
			chkavEditavelmnd.Enabled = 1 ;
			chkavEditavelmnd.Visible = 1 ;
			edtavCfemndrazsocial_Jsonclick = "" ;
			bttBtnnovorecebedor_Visible = 1 ;
			divScticoneeditrcp_Visible = 1 ;
			edtavCaditecodigo_Jsonclick = "" ;
			edtavCaditecodigo_Visible = 1 ;
			chkavEditavelrcp.Enabled = 1 ;
			chkavEditavelrcp.Visible = 1 ;
			edtavCfercprazsocial_Jsonclick = "" ;
			divScticoneedititemdsc_Visible = 1 ;
			edtavCfeitedescricao_Enabled = 1 ;
			chkavEditavelitedsc.Enabled = 1 ;
			chkavEditavelitedsc.Visible = 1 ;
			lblTxbitedescricao_Visible = 1 ;
			edtavCfeiteqtddecimais_Jsonclick = "" ;
			edtavCfeiteqtddecimais_Enabled = 1 ;
			edtavCfeiteqtddecimais_Visible = 1 ;
			cmbavCfeiteageresponsavel_Jsonclick = "" ;
			cmbavCfeiteageresponsavel.Enabled = 1 ;
			lblTxbcreditofiscalitem_Visible = 1 ;
			lblTxbpercitem_Visible = 1 ;
			lblTxbretitem_Visible = 1 ;
			lblTxbsubadicitem_Visible = 1 ;
			lblTxbsubdescitem_Visible = 1 ;
			lblTxbcodiitem_Visible = 1 ;
			bttBtncalcvalitem_Visible = 1 ;
			edtavCfeitevalitem_Jsonclick = "" ;
			edtavCfeitevalitem_Enabled = 1 ;
			lblTxtcfeitevalitem_Visible = 1 ;
			edtavCfeitencm_Jsonclick = "" ;
			lblTxtncmitem_Visible = 1 ;
			edtavCfeiteimesi_Jsonclick = "" ;
			lblTxbiteimesi_Visible = 1 ;
			edtavCfeitevaladicional_Jsonclick = "" ;
			edtavCfeitevaladicional_Enabled = 1 ;
			lblTxbitevaladicional_Visible = 1 ;
			edtavCfeitepercadicional_Jsonclick = "" ;
			edtavCfeitepercadicional_Enabled = 1 ;
			lblTxbitepercadicional_Visible = 1 ;
			edtavCfeitevaldesconto_Jsonclick = "" ;
			edtavCfeitevaldesconto_Enabled = 1 ;
			lblTxtcabecalho7_Visible = 1 ;
			edtavCfeitepercdesconto_Jsonclick = "" ;
			edtavCfeitepercdesconto_Enabled = 1 ;
			lblTxtcabecalho6_Visible = 1 ;
			edtavCfeiteouttaxa_Jsonclick = "" ;
			lblTxtouttaxa_Visible = 1 ;
			cmbavCfeiteindfaturacao_Jsonclick = "" ;
			divDivindfaturacao_Visible = 1 ;
			edtavCfeitevalunitario_Jsonclick = "" ;
			edtavCfeitevalunitario_Enabled = 1 ;
			lblTxtcabecalho5_Visible = 1 ;
			edtavCfeitequantidade_Jsonclick = "" ;
			edtavCfeitequantidade_Enabled = 1 ;
			lblTxbitequantidade_Visible = 1 ;
			edtavCfeiteunimedida_Jsonclick = "" ;
			edtavCfeiteunimedida_Enabled = 1 ;
			lblTxbiteunimedida_Visible = 1 ;
			edtavIndexof_Jsonclick = "" ;
			edtavIndexof_Visible = 1 ;
			bttBtnnovoitem_Visible = 1 ;
			divScticoneedititem_Visible = 1 ;
			chkavEditavelitem.Enabled = 1 ;
			chkavEditavelitem.Visible = 1 ;
			edtavCfeitenome_Jsonclick = "" ;
			cmbavCfeexpclaventa_Jsonclick = "" ;
			cmbavCfeexpviatransporte_Jsonclick = "" ;
			// The cell classes for transport, incoterm, moneda and enviar-mandante start as empty
			// strings, so those cells carry no CSS class from this method.
			cellCellexpviatransporte_Class = "" ;
			cmbavCfeexpmodventa_Jsonclick = "" ;
			cellCellexpincoterm_Class = "" ;
			cmbavCfemrcterceiros_Jsonclick = "" ;
			lblTxbmercterceiro_Visible = 1 ;
			bttBtnnovoproprietario_Visible = 1 ;
			divScticoneeditprop_Visible = 1 ;
			lblTxbevtprmrznsocialclick_Visible = 1 ;
			chkavIspropeditavel.Enabled = 1 ;
			chkavIspropeditavel.Visible = 1 ;
			edtavCfeprmrznsoc_Jsonclick = "" ;
			lblTxbrazaoprop_Visible = 1 ;
			cmbavCfeindcomprame_Jsonclick = "" ;
			cmbavCfepagocuentaterceros_Jsonclick = "" ;
			cmbavCfetiptranslado_Jsonclick = "" ;
			lblTbindcomprame_Visible = 1 ;
			lblTxbpagotercero_Visible = 1 ;
			lblTxbtiptranslado_Visible = 1 ;
			lblTxbajudanridentcompra_Visible = 1 ;
			edtavCfeidcompra_Jsonclick = "" ;
			lblTxbidcompra_Visible = 1 ;
			edtavImesi_Jsonclick = "" ;
			lblTxbimesi_Visible = 1 ;
			cmbavCfemntbruto_Jsonclick = "" ;
			lblTxbmntbruto_Visible = 1 ;
			edtavCfetottipcambio_Jsonclick = "" ;
			lblDatacotacao_Visible = 1 ;
			lblTxbtottipcambio_Visible = 1 ;
			cellCellmoneda_Class = "" ;
			cmbavCfetottipmoeda_Jsonclick = "" ;
			cmbavCfetottipmoeda.Enabled = 1 ;
			lblTxblbltipmoeda_Visible = 1 ;
			lblTxbsubadic_Visible = 1 ;
			lblTxbsubdesc_Visible = 1 ;
			lblTxbretperc_Visible = 1 ;
			lblTxtexportacion_Visible = 1 ;
			cellTdenviarmandante_Class = "" ;
			lblTxbreferencias_Visible = 1 ;
			cmbavCfeacimaui_Jsonclick = "" ;
			cmbavCfeacimaui.Enabled = 1 ;
			cmbavParformatov21_Jsonclick = "" ;
			chkavIseresguardo.Enabled = 1 ;
			chkavIseremito.Enabled = 1 ;
			chkavIsefactura.Enabled = 1 ;
			chkavIseticket.Enabled = 1 ;
			edtavCfeiteouttaxa_Visible = 1 ;
			// Three labels share the caption "TxbJavaScriptFixo" and a fourth uses
			// "TxbJavaScriptFixoMandante"; each is a literal equal to a control name.
			lblTxbjavascriptfixoprop_Caption = "TxbJavaScriptFixo" ;
			lblTxbjavascriptfixo2_Caption = "TxbJavaScriptFixo" ;
			lblTxbjavascriptfixomandante_Caption = "TxbJavaScriptFixoMandante" ;
			lblTxbjavascriptfixo_Caption = "TxbJavaScriptFixo" ;
			lblTxbeditarcotacao_Caption = "Editar" ;
			edtavCfetottipcambio_Enabled = 1 ;
			// The class string only affects styling. Enabled is set separately on the previous
			// line, so this field starts enabled while carrying the "ReadonlyDetalhes" class.
			edtavCfetottipcambio_Class = "ReadonlyDetalhes" ;
			// A user-visible caption, unlike the name-like captions above.
			bttBtnadicionaritem_Caption = "Agregar ítem" ;
			edtavCfeitenome_Enabled = 1 ;
			lblTxtmensagem2_Caption = "" ;
			cmbavCfeivaaldia.Visible = 1 ;
			lblDatacotacao_Caption = "dataCotacao" ;
			lblTxbidcompra_Caption = "Número que identifica la Compra" ;
			lblTxbajudanridentcompra_Caption = "TxbAjudaNrIdentCompra" ;
			lblTxbajudareceboleta_Caption = "TxbAjudaRec" ;
			lblTxtajudasecreto_Caption = "txtAjudaSecreto" ;
			edtavCfenumero_Enabled = 1 ;
			// Numero and serie both start enabled, with the class "Teste"; numero is also made
			// visible a few lines below.
			edtavCfenumero_Class = "Teste" ;
			edtavCfeserie_Enabled = 1 ;
			edtavCfeserie_Class = "Teste" ;
			lblTxbeditar_Caption = "Editar" ;
			edtavCfenumero_Visible = 1 ;
			lblTxtdtaemi_Caption = "Fecha de Emisión" ;
			cmbavCfeindcomprame.Visible = 1 ;
			// One caption covers retentions, perceptions and fiscal credit together.
			lblTxbretperc_Caption = "Retenciones/Percepciones/Crédito Fiscal" ;
			lblTxtajudaexpclaventa_Caption = "txtAjudaExpClaVenta" ;
			edtavCfeitencm_Visible = 1 ;
			tblTblexportacion_Visible = 1 ;
			lblTxtajudafvalor_Caption = "txtAjudaFValor" ;
			lblTxtfechavalor_Caption = "Fecha valor del comprobante: " ;
			// The fecha-valor label gets both a caption and the class "displayBlock"; it is the
			// only label class set in this method.
			lblTxtfechavalor_Class = "displayBlock" ;
			edtavCfefechavalor_Visible = 1 ;
			edtavCfeidcompra_Visible = 1 ;
			edtavCfeitedescricao_Visible = 1 ;
			edtavCfeitequantidade_Visible = 1 ;
			edtavCfeiteunimedida_Visible = 1 ;
			cmbavCfecobranzapropia.Visible = 1 ;
			lblTxbajudacobpropia_Caption = "TxbAjudaCobPropia" ;
			tblTblanulacao_Visible = 1 ;
			lblTxtajudatpooperacion_Caption = "txtAjudaTpoOperacion" ;
			lblTxbajudaanulacao_Caption = "TxbAjudaAnulacao" ;
			cmbavCfemntbruto.Visible = 1 ;
			edtavImesi_Visible = 1 ;
			edtavCfeiteimesi_Visible = 1 ;
			edtavCfeitevaladicional_Visible = 1 ;
			edtavCfeitepercadicional_Visible = 1 ;
			edtavCfeitevaldesconto_Visible = 1 ;
			edtavCfeitepercdesconto_Visible = 1 ;
			edtavCfeitevalunitario_Visible = 1 ;
			edtavCfeitevalitem_Visible = 1 ;
			cmbavCfetpooperacion.Visible = 1 ;
			cmbavCfeiteageresponsavel.Visible = 1 ;
			cmbavCfepagocuentaterceros.Visible = 1 ;
			tblTblproprietario_Visible = 1 ;
			cmbavCfemrcterceiros.Visible = 1 ;
			cmbavCfetiptranslado.Visible = 1 ;
			edtavCfetottipcambio_Visible = 1 ;
			cmbavCfetottipmoeda.Visible = 1 ;
			// The four "edit" links for item description, propietario, item and receptor get their
			// captions here; the mandante link follows below.
			lblTxbedititemdsc_Caption = "Editar dsc" ;
			lblTxbeditprop_Caption = "Cambiar Propietario" ;
			lblTxbedititem_Caption = "Editar item" ;
			lblTxbeditrcp_Caption = "Editar receptor" ;
			// The divider between mandante and receptor and the mandante title block get their CSS
			// classes here.
			divDivlinhamandantereceptor_Class = "linha_divisor_emitir" ;
			divBlocotitulomnd_Class = "sub_titulo_emitir" ;
			tblTblmandante_Visible = 1 ;
			lblTxbeditmnd_Caption = "Editar mandante" ;
			lblTxtajudamnd_Caption = "txtAjudaMnd" ;
			// The grid width is set to 100 without a unit in this code, and its back-color style
			// to 0.
			subGrid1_Width = 100 ;
			subGrid1_Backcolorstyle = 0 ;
			tblTblinvisible_Visible = 1 ;
			chkavFlagcotacao.Visible = 1 ;
			// The jsReload, js and JavaScript labels get both a caption and a visibility flag of
			// 1.
			lblJsreload_Caption = "jsReload" ;
			lblJsreload_Visible = 1 ;
			bttBtnfocusoutcotacao_Visible = 1 ;
			edtavMdabcucotventa_Jsonclick = "" ;
			edtavMdabcucotventa_Visible = 1 ;
			edtavMdacodigo_Jsonclick = "" ;
			edtavMdacodigo_Visible = 1 ;
			bttBuscacotacaomoeda_Visible = 1 ;
			lblJsmoneda_Visible = 1 ;
			bttNext_Visible = 1 ;
			lblJs_Caption = "js" ;
			lblJs_Visible = 1 ;
			// Every hidden-action button in this run, from cobranza propia to item validation, is
			// set to visibility 1.
			bttCobranzapropria_Visible = 1 ;
			bttCfeexpclaventa_Visible = 1 ;
			bttCfesecretoprofesional_Visible = 1 ;
			bttCfemrcterceiros_Visible = 1 ;
			bttCfeprmrznsoc_Visible = 1 ;
			bttCfercprazsocial_Visible = 1 ;
			bttCfemndrazsocial_Visible = 1 ;
			bttCfeiteimesi_Visible = 1 ;
			bttCfeitevaladicional_Visible = 1 ;
			bttCfeitepercadicional_Visible = 1 ;
			bttCfeitevaldesconto_Visible = 1 ;
			bttCfeitepercdesconto_Visible = 1 ;
			bttCfeitevalunitario_Visible = 1 ;
			bttCfeitequantidade_Visible = 1 ;
			bttValidaitem_Visible = 1 ;
			lblTxbjavascript_Caption = "JavaScript" ;
			lblTxbjsanchors_Caption = "js auxiliar ancoras" ;
			lblTxbhtmltotalgrid_Caption = "TxbHtmlTotalGrid" ;
			edtavExcluir_Jsonclick = "" ;
			edtavCfeprmrznsoc_Enabled = 1 ;
			edtavCfercprazsocial_Enabled = 1 ;
			edtavCfemndrazsocial_Enabled = 1 ;
			// The message labels for general, receptor and item start with empty captions; the
			// dynamic-JavaScript label gets its own name as text.
			lblTxtmensagem_Caption = "" ;
			lblTxtmensagemrcp_Caption = "" ;
			lblTxbjavascriptdinamico_Caption = "TxbJavaScriptDinamico" ;
			lblTxtmensagemitem_Caption = "" ;
			// Form-level defaults come last: empty header raw HTML and background, then colors and
			// caption.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// Form colors given as 24-bit RGB values: 0 (black) for text and 0xFFFFFF (white) for
			// background; the cast keeps the hex literal typed as int.
			Form.Backcolor = (int)(0xFFFFFF) ;
			// This caption is the only form-level text set in this method.
			Form.Caption = "Digitación de CFE";
		}

		/// <summary>
		/// Overrides the base member with a constant, so no request state or property set above can
		/// change its answer.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			// Always false; changing it changes what every caller of IsSpaSupported receives for
			// this page.
			return false;
		}

	}

}
