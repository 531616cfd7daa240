/*
 * Sets up the starting display state of a GXDataArea page: the theme, two grids (subGrdexportado
 * and subGrddisponivel), a long set of checkboxes, edit fields, labels and the form itself. It
 * also reports that the page has no SPA support. initialize_properties applies the theme, then
 * calls init_default_properties, then assigns specific values. Because of that order, every value
 * assigned here replaces whatever default the earlier call gave the same member.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The theme is applied first, ahead of both the default initialisation and the explicit
         // assignments that follow.
         context.SetDefaultTheme("Blank", false);
         // This must stay above the assignments below. If it ran after them, its defaults could
         // overwrite the values this method sets.
         init_default_properties( ) ;
         // Both grids start with collapsing and selection switched off (0) and an empty header
         // string. The subGrddisponivel lines that follow repeat the same three settings.
         this.subGrdexportado_Allowcollapsing = 0;
         this.subGrdexportado_Allowselection = 0;
         this.subGrdexportado_Header = "";
         this.subGrddisponivel_Allowcollapsing = 0;
         this.subGrddisponivel_Allowselection = 0;
         this.subGrddisponivel_Header = "";
         // Each checkbox in this run gets an empty caption, so none of them shows text of its own.
         // The run covers the chkavStatusrespuesta, chkavStatusacusedgi and chkavCfe boxes and the
         // chkavFiltro_tpcomprovante boxes.
         this.chkavStatusrespuesta_3.Caption = "";
         this.chkavStatusrespuesta_2.Caption = "";
         this.chkavStatusrespuesta_1.Caption = "";
         this.chkavStatusacusedgi_2.Caption = "";
         this.chkavStatusacusedgi_1.Caption = "";
         this.chkavCfe_282.Caption = "";
         this.chkavCfe_221.Caption = "";
         this.chkavCfe_141.Caption = "";
         this.chkavCfe_281.Caption = "";
         this.chkavCfe_213.Caption = "";
         this.chkavCfe_133.Caption = "";
         this.chkavCfe_253.Caption = "";
         this.chkavCfe_212.Caption = "";
         this.chkavCfe_132.Caption = "";
         this.chkavCfe_252.Caption = "";
         this.chkavCfe_211.Caption = "";
         this.chkavCfe_131.Caption = "";
         this.chkavCfe_251.Caption = "";
         this.chkavCfe_203.Caption = "";
         this.chkavCfe_124.Caption = "";
         this.chkavCfe_243.Caption = "";
         this.chkavCfe_202.Caption = "";
         this.chkavCfe_123.Caption = "";
         this.chkavCfe_242.Caption = "";
         this.chkavCfe_201.Caption = "";
         this.chkavCfe_122.Caption = "";
         this.chkavCfe_241.Caption = "";
         this.chkavCfe_182.Caption = "";
         this.chkavCfe_121.Caption = "";
         this.chkavCfe_233.Caption = "";
         this.chkavCfe_181.Caption = "";
         this.chkavCfe_113.Caption = "";
         this.chkavCfe_232.Caption = "";
         this.chkavCfe_153.Caption = "";
         this.chkavCfe_112.Caption = "";
         this.chkavCfe_231.Caption = "";
         this.chkavCfe_152.Caption = "";
         this.chkavCfe_111.Caption = "";
         this.chkavCfe_224.Caption = "";
         this.chkavCfe_151.Caption = "";
         this.chkavCfe_103.Caption = "";
         this.chkavCfe_223.Caption = "";
         this.chkavCfe_143.Caption = "";
         this.chkavCfe_102.Caption = "";
         this.chkavCfe_222.Caption = "";
         this.chkavCfe_142.Caption = "";
         this.chkavCfe_101.Caption = "";
         this.chkavFiltro_tpcomprovante_cuentaajena_nd_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_exportacion_nd_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_contingencia_nd_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_normal_nd_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_cuentaajena_nc_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_exportacion_nc_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_contingencia_nc_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_normal_nc_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_exportacion_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_contingencia_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_normal_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_eboleta_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_eremito_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_efactura_tela.Caption = "";
         this.chkavFiltro_tpcomprovante_eticket_tela.Caption = "";
         // These fields are the subGrdexportado cells. Each starts enabled (1) with an empty
         // Jsonclick string, and the subGrddisponivel cells below get the same pair of values.
         this.edtavCampoexportado_Jsonclick = "";
         this.edtavCampoexportado_Enabled = 1;
         this.edtavCampoexportadonome_Jsonclick = "";
         this.edtavCampoexportadonome_Enabled = 1;
         this.edtavBtnexportadohtml_Jsonclick = "";
         this.edtavBtnexportadohtml_Enabled = 1;
         // Both grids are given the same Class string, so they share one look.
         this.subGrdexportado_Class = "a tab_master";
         this.edtavBtndisponivelhtml_Jsonclick = "";
         this.edtavBtndisponivelhtml_Enabled = 1;
         this.edtavCampodisponivelnome_Jsonclick = "";
         this.edtavCampodisponivelnome_Enabled = 1;
         this.edtavCampodisponivel_Jsonclick = "";
         this.edtavCampodisponivel_Enabled = 1;
         this.subGrddisponivel_Class = "a tab_master";
         this.edtavDatafinal_Jsonclick = "";
         this.edtavDatainicial_Jsonclick = "";
         this.cmbavFildatemiass_Jsonclick = "";
         this.edtavSfilavanzado_Jsonclick = "";
         // Visible is 1, so edtavSfilavanzado and the enter button are shown when the page first
         // loads.
         this.edtavSfilavanzado_Visible = 1;
         this.bttBtnenter_Visible = 1;
         // Each label caption is set to a string that matches the label's own name, and the
         // assignments further down can replace it.
         this.lblTxtbtn2_Caption = "txtBtn2";
         this.lblTxtbtn_Caption = "txtBtn";
         this.lblTxttitle_Caption = "txtTitle";
         this.lblTxtmensagem_Caption = "txtMensagem";
         // Both grids start at width 100, with sorting off and Backcolorstyle 0.
         this.subGrdexportado_Width = 100;
         this.subGrdexportado_Sortable = 0;
         this.subGrdexportado_Backcolorstyle = 0;
         this.subGrddisponivel_Width = 100;
         this.subGrddisponivel_Sortable = 0;
         this.subGrddisponivel_Backcolorstyle = 0;
         this.lblTxtexportartodos_Caption = "txtExportarTodos";
         // Both the txtExportarTodos and txtExcluirTodos labels start visible.
         this.lblTxtexportartodos_Visible = 1;
         this.lblTxtexcluirtodos_Caption = "txtExcluirTodos";
         this.lblTxtexcluirtodos_Visible = 1;
         this.lblTxthtml_Caption = "txtHTML";
         this.Form.Headerrawhtml = "";
         this.Form.Background = "";
         this.Form.Textcolor = 0;
         // 0xFFFFFF is white as an RGB integer, and the text colour of 0 above is black.
         this.Form.Backcolor = (int)(0xFFFFFF) ;
         this.Form.Caption = "Informe de Comprobantes Recibidos";
      }

      /// <summary>
      /// Returning false reports to the GXDataArea base class that this page does not support SPA
      /// mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

   }

}
