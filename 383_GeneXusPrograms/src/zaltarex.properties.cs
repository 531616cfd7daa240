/*
 * Sets the starting display state of the zaltarex page, a GXDataArea that also requires session
 * state. initialize_properties applies the "Blank" theme and then calls init_default_properties.
 * After that it assigns fixed defaults to the lot grid, edit fields, combo boxes, paging buttons,
 * labels and the form. IsSpaSupported reports that the page does not support single-page-app mode.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class zaltarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Order matters here: init_default_properties runs first, so any value it gives these same
		/// members is overwritten by the assignments below.
		/// </summary>
		public override void initialize_properties( )
		{
         context.SetDefaultTheme("Blank", false);
         init_default_properties( ) ;
         subGrdlote_Allowcollapsing = 0;
         subGrdlote_Allowselection = 0;
         subGrdlote_Header = "";
         edtavBtncfslotehtml_Jsonclick = "";
         edtavBtncfslotehtml_Enabled = 1;
         edtavGridlottoken_Jsonclick = "";
         edtavGridlottoken_Enabled = 1;
         cmbavLotsituacao_Jsonclick = "";
         // Combo boxes and the check box are enabled through the Enabled property on their control
         // objects, while edit fields use separate _Enabled integer fields; both use 1 here.
         cmbavLotsituacao.Enabled = 1;
         edtavGridlotsituacao_Jsonclick = "";
         edtavGridlotsituacao_Enabled = 1;
         edtavGridlotdtahoraconsulta_Jsonclick = "";
         edtavGridlotdtahoraconsulta_Enabled = 1;
         edtavGridlotdtahoracriacao_Jsonclick = "";
         edtavGridlotdtahoracriacao_Enabled = 1;
         edtavGridlotidreceptor_Jsonclick = "";
         edtavGridlotidreceptor_Enabled = 1;
         edtavGridlotidrespuesta_Jsonclick = "";
         edtavGridlotidrespuesta_Enabled = 1;
         edtavGridlotcodigo_Jsonclick = "";
         edtavGridlotcodigo_Enabled = 1;
         chkavIscfeselecionado.Enabled = 1;
         // The grid gets several CSS classes at once in a single space-separated string.
         subGrdlote_Class = "Grid selectAll tab_master";
         edtavCodigonomesucursal_Jsonclick = "";
         edtavCodigonomesucursal_Enabled = 1;
         cmbavFillotsituacao_Jsonclick = "";
         edtavAuxfildatefinal_Jsonclick = "";
         edtavAuxfildateinicial_Jsonclick = "";
         edtavFillotidreceptor_Jsonclick = "";
         edtavFillotcodigo_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // 0xFFFFFF is white in RGB, so the total-records field starts with a white background, as
         // does the total-pages field below.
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
         edtavNovolottoken_Jsonclick = "";
         edtavNovolotidrespuesta_Jsonclick = "";
         edtavNovadatetime_Jsonclick = "";
         cmbavNovolotsituacao_Jsonclick = "";
         // Paging starts with next and last styled "paginacao_ativa" and first and previous styled
         // "paginacao_inativa", while all four buttons stay enabled.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         // Each label caption starts with text equal to its own control name.
         lblTxtajudanovotoken_Caption = "txtAjudaNovoToken";
         lblTxtajudanovoidres_Caption = "txtAjudaNovoIdRes";
         lblTxtajudafchhoraconsulta_Caption = "txtAjudaFchHoraConsulta";
         lblTxtajudanovoestado_Caption = "txtAjudaNovoEstado";
         lblTxtbtnnovotoken_Caption = "txtBtnNovoToken";
         lblTxtbtnnovoidres_Caption = "txtBtnNovoIdRes";
         lblTxtbtnnovofchhraconsulta_Caption = "txtBtnNovoFchHraConsulta";
         lblTxtbtnnovoestado_Caption = "txtBtnNovoEstado";
         subGrdlote_Width = 100;
         subGrdlote_Backcolorstyle = 0;
         lblJspadding_Caption = "jsPadding";
         // All four "novo" action buttons start visible.
         bttNovotoken_Visible = 1;
         bttNovoidres_Visible = 1;
         bttNovafchhraconsulta_Visible = 1;
         bttNovoestado_Visible = 1;
         lblJsconfirm4_Caption = "Js4";
         lblJsconfirm3_Caption = "Js3";
         lblJsconfirm2_Caption = "Js2";
         lblJsconfirm_Caption = "Js";
         lblTxtmensagem2_Caption = "txtMensagem2";
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxbtitulo_Caption = "txbTitulo";
         Form.Headerrawhtml = "";
         Form.Background = "" ;
         Form.Textcolor = 0 ;
         // The form uses a white background and text color 0, which is black in RGB, and is titled
         // "Lote".
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Lote";
      }

      /// <summary>
      /// Returning false makes this page report that it does not support single-page-app mode.
      /// </summary>
      protected override bool IsSpaSupported()
      {
         return false;
      }
}
}
