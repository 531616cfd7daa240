/*
 * Sets the startup state of a web page holding a filter form, a paged data grid, paging buttons
 * and export controls. init_default_properties gives each control field the fixed uppercase name
 * that identifies the control on the page. initialize_properties calls it first, then sets the
 * theme, the grid's flags, each control's enabled and visibility values, the paging button styles
 * and the form's caption and colours. SupportAjaxEvent reports that the page accepts Ajax events.
 */
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class dralevex : GXDataArea
	{
		/// <summary>
		/// Only assigns names and touches no other state, so it can run before any other property
		/// is set.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTitulotipodorravia_Internalname = "TITULOTIPODORRAVIA";
			edtavBilintano_Internalname = "vBILINTANO";
			cmbavBilintmes_Internalname = "vBILINTMES";
			cmbavBilintparceiro_Internalname = "vBILINTPARCEIRO";
			cmbavIsinhouse_Internalname = "vISINHOUSE";
			radavTipofaturacao_Internalname = "vTIPOFATURACAO";
			tblTable2_Internalname = "TABLE2";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			bttBtnexportarexcel_Internalname = "BTNEXPORTAREXCEL";
			edtavGridano_Internalname = "vGRIDANO";
			cmbavGridmes_Internalname = "vGRIDMES";
			edtavGridparceiro_Internalname = "vGRIDPARCEIRO";
			edtavGridchaveparceiro_Internalname = "vGRIDCHAVEPARCEIRO";
			edtavGridruc_Internalname = "vGRIDRUC";
			edtavGridqtdemitido_Internalname = "vGRIDQTDEMITIDO";
			edtavGridqtdrecebido_Internalname = "vGRIDQTDRECEBIDO";
			edtavGridtotal_Internalname = "vGRIDTOTAL";
			edtavGridstrtipodorravia_Internalname = "vGRIDSTRTIPODORRAVIA";
			edtavBtninformaciones_Internalname = "vBTNINFORMACIONES";
			edtavBtninformacionesexcel_Internalname = "vBTNINFORMACIONESEXCEL";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistros_Internalname = "vTOTALREGISTROS";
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
			lblTxtiframedownload_Internalname = "TXTIFRAMEDOWNLOAD";
			tblTbl_principal_Internalname = "TBL_PRINCIPAL";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			lblJsl_Internalname = "JSL";
			// The form and the grid get names here too, so every control field is named before
			// initialize_properties goes on to set its other values.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Sets all properties in one pass and leaves nothing to be read back.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank", false);
			// On SPA requests, JavaScript output is switched off while properties are set and
			// switched back on at the end. Both checks test the same request condition, so the off
			// and on calls come as a pair.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( ) ;
			// Collapsing and row selection are both set to 0, and the header text starts empty.
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			subGrddados_Header = "";
			edtavBtninformacionesexcel_Jsonclick = "";
			edtavBtninformacionesexcel_Enabled = 1;
			// The grid cell controls get -1 for Visible, while the download label and the in-house
			// combo get 1. The values are kept as they are.
			edtavBtninformacionesexcel_Visible = -1;
			edtavBtninformaciones_Jsonclick = "";
			edtavBtninformaciones_Link = "";
			edtavBtninformaciones_Enabled = 1;
			edtavBtninformaciones_Visible = -1;
			edtavGridstrtipodorravia_Jsonclick = "";
			edtavGridstrtipodorravia_Enabled = 1;
			edtavGridtotal_Jsonclick = "";
			edtavGridtotal_Enabled = 1;
			edtavGridqtdrecebido_Jsonclick = "";
			edtavGridqtdrecebido_Enabled = 1;
			edtavGridqtdemitido_Jsonclick = "";
			edtavGridqtdemitido_Enabled = 1;
			edtavGridruc_Jsonclick = "";
			edtavGridruc_Enabled = 1;
			edtavGridchaveparceiro_Jsonclick = "";
			edtavGridchaveparceiro_Enabled = 1;
			edtavGridparceiro_Jsonclick = "";
			edtavGridparceiro_Enabled = 1;
			cmbavGridmes_Jsonclick = "";
			cmbavGridmes.Enabled = 1;
			edtavGridano_Jsonclick = "";
			edtavGridano_Enabled = 1;
			subGrddados_Class = "Grid tab_master";
			radavTipofaturacao_Jsonclick = "";
			cmbavIsinhouse_Jsonclick = "";
			cmbavBilintparceiro_Jsonclick = "";
			cmbavBilintmes_Jsonclick = "";
			edtavBilintano_Jsonclick = "";
			edtavTotalregistros_Jsonclick = "";
			edtavTotalregistros_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			lblTxtiframedownload_Visible = 1;
			// First and previous start with the inactive paging class, and next and last start
			// with the active one. Every paging button still starts with Enabled set to 1.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxtiframedownload_Caption = "txtIframeDownload";
			lblTitulotipodorravia_Caption = "Tipo DorraVia";
			edtavGridstrtipodorravia_Visible = -1;
			cmbavIsinhouse.Visible = 1;
			edtavGridtotal_Visible = -1;
			edtavGridqtdrecebido_Visible = -1;
			edtavGridqtdemitido_Visible = -1;
			// Width is set to 100 and the back-colour style to 0.
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			lblJsl_Caption = "js";
			lblTxbmensagem_Caption = "txbMensagem";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB value for white, cast to int for the Backcolor property.
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Facturación  Intercambio";
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Always returns true, so Ajax events for this page are handled on every request.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}
	}

}
