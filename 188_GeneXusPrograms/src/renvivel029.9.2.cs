/*
 * Sets the starting state of a web form's controls before it is drawn: the theme, captions,
 * visibility, enabled flags, background colors and click-script strings. It covers text fields,
 * combo boxes, check boxes, radio groups, buttons, labels, table cells, divs and one item grid.
 * The class derives from GXDataArea and implements the ASP.NET IRequiresSessionState marker, so
 * requests it handles get read/write session state. One override applies the defaults and then
 * overwrites chosen properties, and a second override returns a constant flag.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every assignment is a literal constant, so each call writes the same starting values no
		/// matter what was set on the controls before. Nothing here reads request data, session
		/// state or the database.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is set before init_default_properties runs, so the defaults applied there
			// already see this theme on the context.
			context.SetDefaultTheme("Blank");
			// Runs before all the explicit assignments below, so where both touch the same
			// property, the value written in this method wins.
			init_default_properties( );
			// Clears the built-in caption of each of the eleven check boxes on the form, from here
			// through the omit-remito fields box.
			chkavIseresguardo.Caption = "";
			chkavIseremito.Caption = "";
			chkavIsefactura.Caption = "";
			chkavIseticket.Caption = "";
			chkavIspropeditavel.Caption = "";
			chkavEditavelitedsc.Caption = "";
			chkavEditavelitem.Caption = "";
			chkavEditavelrcp.Caption = "";
			chkavEditavelmnd.Caption = "";
			chkavCfemndencriptar.Caption = "";
			chkavIsomitircamposremito.Caption = "";
			// Each _Jsonclick field starts as an empty string, and nothing in this method assigns
			// a script to any of them.
			edtavCtlcfeitevalitem1_Jsonclick = "";
			edtavCtlcfeitevalunitario1_Jsonclick = "";
			edtavCtlcfeitequantidade1_Jsonclick = "";
			edtavAuxcfeitenome_Jsonclick = "";
			// The grid's name, delete and edit columns start with Visible set to -1, unlike the 1
			// used for the other controls. The value is stored exactly as written.
			edtavAuxcfeitenome_Visible = -1;
			edtavExcluir_Visible = -1;
			edtavAlterar_Jsonclick = "";
			edtavAlterar_Visible = -1;
			lblTxbeditar_Visible = 1;
			divDivautomatico_Visible = 1;
			edtavCfenumero_Jsonclick = "";
			edtavCfeserie_Jsonclick = "";
			edtavCfetipo_Jsonclick = "";
			edtavCfetipo_Enabled = 1;
			radavCfeanulacao_Jsonclick = "";
			((GXWebControl)radavCfeanulacao).BackColor = (int)(16777215);
			lblTxbajudacobpropia_Visible = 1;
			cmbavCfecobranzapropia_Jsonclick = "";
			lblTxtajudatpooperacion_Visible = 1;
			cmbavCfetpooperacion_Jsonclick = "";
			lblTextblock4_Visible = 1;
			lblTxttipoperacao_Visible = 1;
			((GXWebControl)chkavIsomitircamposremito).BackColor = (int)(16777215);
			divDivomitircamposremito_Visible = 1;
			divDivreferenciarcfe_Visible = 1;
			lblTxtajudafvalor_Visible = 1;
			edtavCfefechavalor_Jsonclick = "";
			lblTxtfechavalor_Visible = 1;
			divBlocofechavalor_Visible = 1;
			edtavCfedatemiss_Jsonclick = "";
			radavCfesecretoprofesional_Jsonclick = "";
			bttBtnnovomandante_Visible = 1;
			divScticoneeditmnd_Visible = 1;
			((GXWebControl)chkavEditavelmnd).Enabled = 1;
			((GXWebControl)chkavEditavelmnd).Visible = 1;
			edtavCfemndrazsocial_Jsonclick = "";
			bttBtnnovorecebedor_Visible = 1;
			divScticoneeditrcp_Visible = 1;
			edtavCaditecodigo_Jsonclick = "";
			// The item-code field is the only text field here given an explicit Backcolor. Its
			// Visible flag is set right after, like the check boxes beside it.
			edtavCaditecodigo_Backcolor = (int)(16777215);
			edtavCaditecodigo_Visible = 1;
			((GXWebControl)chkavEditavelrcp).BackColor = (int)(16777215);
			((GXWebControl)chkavEditavelrcp).Enabled = 1;
			((GXWebControl)chkavEditavelrcp).Visible = 1;
			edtavCfercprazsocial_Jsonclick = "";
			divScticoneedititemdsc_Visible = 1;
			edtavCfeitedescricao_Jsonclick = "";
			edtavCfeitedescricao_Enabled = 1;
			((GXWebControl)chkavEditavelitedsc).BackColor = (int)(16777215);
			((GXWebControl)chkavEditavelitedsc).Enabled = 1;
			((GXWebControl)chkavEditavelitedsc).Visible = 1;
			lblTxbitedescricao_Visible = 1;
			edtavCfeiteqtddecimais_Jsonclick = "";
			edtavCfeiteqtddecimais_Enabled = 1;
			edtavCfeiteqtddecimais_Visible = 1;
			cmbavCfeiteageresponsavel_Jsonclick = "";
			((GXWebControl)cmbavCfeiteageresponsavel).Enabled = 1;
			lblTxbcreditofiscalitem_Visible = 1;
			lblTxbpercitem_Visible = 1;
			lblTxbretitem_Visible = 1;
			lblTxbsubadicitem_Visible = 1;
			lblTxbsubdescitem_Visible = 1;
			lblTxbcodiitem_Visible = 1;
			bttBtncalcvalitem_Visible = 1;
			edtavCfeitevalitem_Jsonclick = "";
			edtavCfeitevalitem_Enabled = 1;
			lblTxtcfeitevalitem_Visible = 1;
			edtavCfeitencm_Jsonclick = "";
			lblTxtncmitem_Visible = 1;
			edtavCfeiteimesi_Jsonclick = "";
			lblTxbiteimesi_Visible = 1;
			edtavCfeitevaladicional_Jsonclick = "";
			edtavCfeitevaladicional_Enabled = 1;
			lblTxbitevaladicional_Visible = 1;
			edtavCfeitepercadicional_Jsonclick = "";
			edtavCfeitepercadicional_Enabled = 1;
			lblTxbitepercadicional_Visible = 1;
			edtavCfeitevaldesconto_Jsonclick = "";
			edtavCfeitevaldesconto_Enabled = 1;
			lblTxtcabecalho7_Visible = 1;
			edtavCfeitepercdesconto_Jsonclick = "";
			edtavCfeitepercdesconto_Enabled = 1;
			lblTxtcabecalho6_Visible = 1;
			edtavCfeiteouttaxa_Jsonclick = "";
			lblTxtouttaxa_Visible = 1;
			cmbavCfeiteindfaturacao_Jsonclick = "";
			divDivindfaturacao_Visible = 1;
			edtavCfeitevalunitario_Jsonclick = "";
			edtavCfeitevalunitario_Enabled = 1;
			lblTxtcabecalho5_Visible = 1;
			edtavCfeitequantidade_Jsonclick = "";
			edtavCfeitequantidade_Enabled = 1;
			lblTxbitequantidade_Visible = 1;
			edtavCfeiteunimedida_Jsonclick = "";
			edtavCfeiteunimedida_Enabled = 1;
			lblTxbiteunimedida_Visible = 1;
			edtavIndexof_Jsonclick = "";
			edtavIndexof_Visible = 1;
			bttBtnnovoitem_Visible = 1;
			divScticoneedititem_Visible = 1;
			((GXWebControl)chkavEditavelitem).BackColor = (int)(16777215);
			((GXWebControl)chkavEditavelitem).Enabled = 1;
			((GXWebControl)chkavEditavelitem).Visible = 1;
			edtavCfeitenome_Jsonclick = "";
			cmbavCfeexpclaventa_Jsonclick = "";
			cmbavCfeexpviatransporte_Jsonclick = "";
			cellCellexpviatransporte_Class = "";
			cmbavCfeexpmodventa_Jsonclick = "";
			cellCellexpincoterm_Class = "";
			cmbavCfemrcterceiros_Jsonclick = "";
			lblTxbmercterceiro_Visible = 1;
			bttBtnnovoproprietario_Visible = 1;
			divScticoneeditprop_Visible = 1;
			lblTxbevtprmrznsocialclick_Visible = 1;
			((GXWebControl)chkavIspropeditavel).Enabled = 1;
			((GXWebControl)chkavIspropeditavel).Visible = 1;
			edtavCfeprmrznsoc_Jsonclick = "";
			lblTxbrazaoprop_Visible = 1;
			cmbavCfeindcomprame_Jsonclick = "";
			cmbavCfepagocuentaterceros_Jsonclick = "";
			cmbavCfetiptranslado_Jsonclick = "";
			lblTbindcomprame_Visible = 1;
			lblTxbpagotercero_Visible = 1;
			lblTxbtiptranslado_Visible = 1;
			lblTxbajudanridentcompra_Visible = 1;
			edtavCfeidcompra_Jsonclick = "";
			lblTxbidcompra_Visible = 1;
			edtavImesi_Jsonclick = "";
			lblTxbimesi_Visible = 1;
			cmbavCfemntbruto_Jsonclick = "";
			lblTxbmntbruto_Visible = 1;
			edtavCfetottipcambio_Jsonclick = "";
			edtavCfetottipcambio_Enabled = 1;
			lblDatacotacao_Visible = 1;
			lblTxbtottipcambio_Visible = 1;
			cellCellmoneda_Class = "";
			cmbavCfetottipmoeda_Jsonclick = "";
			((GXWebControl)cmbavCfetottipmoeda).Enabled = 1;
			lblTxblbltipmoeda_Visible = 1;
			lblTxbsubadic_Visible = 1;
			lblTxbsubdesc_Visible = 1;
			lblTxbretperc_Visible = 1;
			lblTxtexportacion_Visible = 1;
			// Grid setup begins here: collapsing and row selection are turned off with 0, and the
			// width and back-color style are set further down.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			// The three grid columns for item total, unit price and quantity are set read-only
			// with 0. The name, delete and edit columns just below get 1 instead.
			edtavCtlcfeitevalitem1_Enabled = 0;
			edtavCtlcfeitevalunitario1_Enabled = 0;
			edtavCtlcfeitequantidade1_Enabled = 0;
			edtavAuxcfeitenome_Enabled = 1;
			edtavExcluir_Enabled = 1;
			edtavAlterar_Enabled = 1;
			// The grid header is empty and its CSS class string holds two class names separated by
			// a space, "Grid" and "tab_master".
			subGrid1_Header = "";
			subGrid1_Class = "Grid tab_master";
			cellTdenviarmandante_Class = "";
			lblTxbreferencias_Visible = 1;
			cmbavCfeacimaui_Jsonclick = "";
			((GXWebControl)cmbavCfeacimaui).Enabled = 1;
			cmbavParformatov21_Jsonclick = "";
			((GXWebControl)cmbavParformatov21).BackColor = (int)(16777215);
			((GXWebControl)chkavIseresguardo).Enabled = 1;
			((GXWebControl)chkavIseremito).Enabled = 1;
			((GXWebControl)chkavIsefactura).Enabled = 1;
			((GXWebControl)chkavIseticket).Enabled = 1;
			edtavCfeiteouttaxa_Visible = 1;
			// Labels whose names mention JavaScript get fixed text captions here. These literal
			// strings are the whole starting content of those labels.
			lblTxbjavascriptfixoprop_Caption = "TxbJavaScriptFixo";
			lblTxbjavascriptfixo2_Caption = "TxbJavaScriptFixo";
			lblTxbjavascriptfixomandante_Caption = "TxbJavaScriptFixoMandante";
			lblTxbjavascriptfixo_Caption = "TxbJavaScriptFixo";
			// These captions are plain literals with no lookup step in this method, so editing a
			// string here directly changes the text shown on that control.
			bttBtnadicionaritem_Caption = "Agregar ítem";
			edtavCfeitenome_Enabled = 1;
			lblTxtmensagem2_Caption = "";
			lblDatacotacao_Caption = "dataCotacao";
			lblTxbidcompra_Caption = "Número que identifica la Compra";
			lblTxbajudanridentcompra_Caption = "TxbAjudaNrIdentCompra";
			lblTxbajudareceboleta_Caption = "TxbAjudaRec";
			lblTxtajudasecreto_Caption = "txtAjudaSecreto";
			edtavCfenumero_Enabled = 1;
			// The series and number inputs share the CSS class "Teste", so any style keyed to that
			// class affects both fields.
			edtavCfenumero_Class = "Teste";
			edtavCfeserie_Enabled = 1;
			edtavCfeserie_Class = "Teste";
			lblTxbeditar_Caption = "Editar";
			edtavCfenumero_Visible = 1;
			lblTxtdtaemi_Caption = "Fecha de Emisión";
			((GXWebControl)cmbavCfeindcomprame).Visible = 1;
			lblTxbretperc_Caption = "Retenciones/Percepciones/Crédito Fiscal";
			lblTxtajudaexpclaventa_Caption = "txtAjudaExpClaVenta";
			edtavCfeitencm_Visible = 1;
			tblTblexportacion_Visible = 1;
			lblTxtajudafvalor_Caption = "txtAjudaFValor";
			lblTxtfechavalor_Caption = "Fecha valor del comprobante: ";
			// Only this label gets an explicit CSS class among the value-date controls; the field
			// and its block are only made visible.
			lblTxtfechavalor_Class = "displayBlock";
			edtavCfefechavalor_Visible = 1;
			edtavCfeidcompra_Visible = 1;
			edtavCfeitedescricao_Visible = 1;
			edtavCfeitequantidade_Visible = 1;
			edtavCfeiteunimedida_Visible = 1;
			((GXWebControl)cmbavCfecobranzapropia).Visible = 1;
			lblTxbajudacobpropia_Caption = "TxbAjudaCobPropia";
			tblTblanulacao_Visible = 1;
			lblTxtajudatpooperacion_Caption = "txtAjudaTpoOperacion";
			lblTxbajudaanulacao_Caption = "TxbAjudaAnulacao";
			((GXWebControl)cmbavCfemntbruto).Visible = 1;
			edtavImesi_Visible = 1;
			edtavCfeiteimesi_Visible = 1;
			edtavCfeitevaladicional_Visible = 1;
			edtavCfeitepercadicional_Visible = 1;
			edtavCfeitevaldesconto_Visible = 1;
			edtavCfeitepercdesconto_Visible = 1;
			edtavCfeitevalunitario_Visible = 1;
			edtavCfeitevalitem_Visible = 1;
			((GXWebControl)cmbavCfetpooperacion).Visible = 1;
			((GXWebControl)cmbavCfeiteageresponsavel).Visible = 1;
			((GXWebControl)cmbavCfepagocuentaterceros).Visible = 1;
			tblTblproprietario_Visible = 1;
			((GXWebControl)cmbavCfemrcterceiros).Visible = 1;
			((GXWebControl)cmbavCfetiptranslado).Visible = 1;
			edtavCfetottipcambio_Visible = 1;
			((GXWebControl)cmbavCfetottipmoeda).Visible = 1;
			lblTxbedititemdsc_Caption = "Editar dsc";
			lblTxbeditprop_Caption = "Cambiar Propietario";
			lblTxbedititem_Caption = "Editar item";
			lblTxbeditrcp_Caption = "Editar receptor";
			// The divider line and the sub-title block of the mandante section get their own CSS
			// classes, and the mandante table is made visible right after.
			divDivlinhamandantereceptor_Class = "linha_divisor_emitir";
			divBlocotitulomnd_Class = "sub_titulo_emitir";
			tblTblmandante_Visible = 1;
			lblTxbeditmnd_Caption = "Editar mandante";
			lblTxtajudamnd_Caption = "txtAjudaMnd";
			// A width of 100 and back-color style 0 finish the grid setup started with the
			// collapsing and selection flags above.
			subGrid1_Width = 100;
			subGrid1_Backcolorstyle = 0;
			tblTblinvisible_Visible = 1;
			bttBtnfocusoutcotacao_Visible = 1;
			edtavMdabcucotventa_Jsonclick = "";
			edtavMdabcucotventa_Visible = 1;
			edtavMdacodigo_Jsonclick = "";
			edtavMdacodigo_Visible = 1;
			// The buttons in this group are all made visible at the start. Any later hiding has to
			// be done after this method runs.
			bttBuscacotacaomoeda_Visible = 1;
			lblJsmoneda_Visible = 1;
			bttNext_Visible = 1;
			lblJs_Caption = "js";
			lblJs_Visible = 1;
			bttCobranzapropria_Visible = 1;
			bttCfeexpclaventa_Visible = 1;
			bttCfesecretoprofesional_Visible = 1;
			bttCfemrcterceiros_Visible = 1;
			bttCfeprmrznsoc_Visible = 1;
			bttCfercprazsocial_Visible = 1;
			bttCfemndrazsocial_Visible = 1;
			bttCfeiteimesi_Visible = 1;
			bttCfeitevaladicional_Visible = 1;
			bttCfeitepercadicional_Visible = 1;
			bttCfeitevaldesconto_Visible = 1;
			bttCfeitepercdesconto_Visible = 1;
			bttCfeitevalunitario_Visible = 1;
			bttCfeitequantidade_Visible = 1;
			bttValidaitem_Visible = 1;
			lblTxbjavascript_Caption = "JavaScript";
			lblTxbjsanchors_Caption = "js auxiliar ancoras";
			lblTxbhtmltotalgrid_Caption = "TxbHtmlTotalGrid";
			edtavCfeprmrznsoc_Enabled = 1;
			edtavCfercprazsocial_Enabled = 1;
			edtavCfemndrazsocial_Enabled = 1;
			lblTxtmensagem_Caption = "";
			lblTxtmensagemrcp_Caption = "";
			lblTxbjavascriptdinamico_Caption = "TxbJavaScriptDinamico";
			lblTxtmensagemitem_Caption = "";
			edtavExcluir_Jsonclick = "";
			// Form-level properties are set last: empty header HTML and background, text color 0,
			// back color 16777215 and the page caption.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(16777215);
			Form.Caption = "Digitación de CFE";
		}

		/// <summary>
		/// Overrides the base-class query with a constant false, so no request data or control
		/// state affects the answer.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

	}

}
