/*
 * Sets the starting look of a multi-step form titled "Wizard de nueva empresa". One method writes
 * fixed captions, CSS class names, visibility and enabled flags, colours and empty click strings
 * to the page's text fields, checkboxes, combo boxes, labels, tables and three grids. A second
 * method tells the base page that single-page-application support is off. The method reads no
 * request or session data and assigns only constants, so the result depends only on the order of
 * its statements.
 */
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Controller;
using GeneXus.Web.GxChart;
using GeneXus.XML;
using GeneXus.Utils;
using System.Net.Mail;
using System.Net.Security;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// This overrides the GXDataArea hook and assigns only constants, so running it again
		/// restores the same starting state. The theme is set first, then init_default_properties
		/// runs before the explicit values. Any property that call also sets is overwritten by the
		/// value written below it.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( ) ;
			// Empty captions leave these four checkboxes and the three Ctlempemision boxes below
			// them with no caption text of their own.
			chkavIsonce.Caption = "" ;
			chkavIspassarut.Caption = "" ;
			chkavTerminou.Caption = "" ;
			chkavCtlempemisionbd.Caption = "" ;
			chkavCtlempemisionconector.Caption = "" ;
			chkavCtlempemisionws.Caption = "" ;
			chkavCtlempemisiondigitacion.Caption = "" ;
			edtavUsrcodigo_Jsonclick = "" ;
			// edtavUsrcodigo starts with Visible 0, while edtavUsunome and edtavExcluir_usu get
			// -1. Most other controls in this method use 1. Each value is written exactly as given
			// and none is derived from another.
			edtavUsrcodigo_Visible = 0 ;
			edtavUsunome_Jsonclick = "" ;
			edtavUsunome_Visible = -1 ;
			edtavExcluir_usu_Jsonclick = "" ;
			edtavExcluir_usu_Visible = -1 ;
			edtavGridempsucfechavigencia_Jsonclick = "" ;
			edtavGridempsucfechavigencia_Visible = -1 ;
			edtavGridempcoddgisucursal_Jsonclick = "" ;
			edtavEdit_Jsonclick = "" ;
			edtavDelcod_Jsonclick = "" ;
			edtavEmpsucsequencial_Jsonclick = "" ;
			edtavCtlempsite1_Jsonclick = "" ;
			edtavCtlempresnumero_Jsonclick = "" ;
			edtavCtlempresano_Jsonclick = "" ;
			// 0xFFFFFF is the RGB value for white, the same value given to Form.Backcolor at the
			// end of the method. The cast to int keeps the type of the BackColor property.
			chkavCtlempemisiondigitacion.BackColor = (int)(0xFFFFFF) ;
			chkavCtlempemisionws.BackColor = (int)(0xFFFFFF) ;
			chkavCtlempemisionconector.BackColor = (int)(0xFFFFFF) ;
			chkavCtlempemisionbd.BackColor = (int)(0xFFFFFF) ;
			// Grid3 starts with collapsing and selection turned off, an empty header and the class
			// "Grid tab_master". Grid2 and Grid1 get the same values further down, so the three
			// grids start alike. Their back colour styles are all set to 0 later in the method.
			subGrid3_Allowcollapsing = 0 ;
			subGrid3_Allowselection = 0 ;
			subGrid3_Header = "" ;
			subGrid3_Class = "Grid tab_master" ;
			edtavNewempsucfechavigencia2_Jsonclick = "" ;
			edtavNewempcoddgisucursal2_Jsonclick = "" ;
			rowRowtipoemissao_Class = "" ;
			lblTxtajudawl2_Visible = 1 ;
			cmbavVincularempresawl_Jsonclick = "" ;
			lblTxbactivarwl2_Visible = 1 ;
			edtavCpblob_Jsonclick = "" ;
			edtavCpblob_Parameters = "" ;
			edtavCpblob_Contenttype = "" ;
			edtavCpblob_Filetype = "" ;
			rowRowdatosresolucion_Class = "" ;
			cmbavCtlempivaaldia_Jsonclick = "" ;
			edtavCtlempnormaexoneracion_Jsonclick = "" ;
			cellCelnormaexoneracion_Class = "" ;
			cellCeldescnormaexoneracion_Class = "" ;
			cmbavCtlempcontriexonerado_Jsonclick = "" ;
			edtavCtlempemailresponsavelrut_Jsonclick = "" ;
			edtavCtlempgirmonemissor_Jsonclick = "" ;
			edtavCpemptelefone2_Jsonclick = "" ;
			edtavCpemptelefone_Jsonclick = "" ;
			edtavCpempcidade_Jsonclick = "" ;
			edtavCpempdepartamento_Jsonclick = "" ;
			edtavCpempdomfiscal_Jsonclick = "" ;
			edtavCpempnomcomercial_Jsonclick = "" ;
			edtavCtlemprazsocial_Jsonclick = "" ;
			edtavCpempnomsucursal_Jsonclick = "" ;
			edtavEmpruc_Jsonclick = "" ;
			subGrid2_Allowcollapsing = 0 ;
			subGrid2_Allowselection = 0 ;
			// The five Grid2 column fields start read-only with Enabled 0. The three Grid1 column
			// fields set further down start with Enabled 1, so the two grids differ in editability
			// from the outset.
			edtavGridempsucfechavigencia_Enabled = 0 ;
			edtavGridempcoddgisucursal_Enabled = 0 ;
			edtavEdit_Enabled = 0 ;
			edtavDelcod_Enabled = 0 ;
			edtavEmpsucsequencial_Enabled = 0 ;
			subGrid2_Header = "" ;
			subGrid2_Class = "Grid tab_master" ;
			edtavNewempsucfechavigencia1_Jsonclick = "" ;
			edtavNewempcoddgisucursal1_Jsonclick = "" ;
			lblTxtajudawl_Visible = 1 ;
			cmbavVincularsucwl_Jsonclick = "" ;
			lblTxbactivarwl_Visible = 1 ;
			cmbavEmpcasaprincipal_Jsonclick = "" ;
			edtavBlob_Jsonclick = "" ;
			edtavBlob_Parameters = "" ;
			edtavBlob_Contenttype = "" ;
			edtavBlob_Filetype = "" ;
			edtavEmpsucemlimpressao_Jsonclick = "" ;
			edtavEmpemailresponsavel_Jsonclick = "" ;
			edtavEmptelefone2_Jsonclick = "" ;
			edtavEmptelefone_Jsonclick = "" ;
			edtavEmpcidade_Jsonclick = "" ;
			edtavEmpdepartamento_Jsonclick = "" ;
			edtavEmpdomfiscal_Jsonclick = "" ;
			edtavEmpnomsucursal_Jsonclick = "" ;
			edtavEmpnomcomercial_Jsonclick = "" ;
			edtavEmpcodigo_Jsonclick = "" ;
			// The Empcodigo field and the Tpcertificado combo box both start enabled and visible.
			// The assignments are repeated per property rather than shared.
			edtavEmpcodigo_Enabled = 1 ;
			edtavEmpcodigo_Visible = 1 ;
			cmbavTpcertificado_Jsonclick = "" ;
			cmbavTpcertificado.Enabled = 1 ;
			cmbavTpcertificado.Visible = 1 ;
			cmbavEmpemailssl_Jsonclick = "" ;
			edtavEmpemailremetente_Jsonclick = "" ;
			edtavEmpemailport_Jsonclick = "" ;
			edtavEmpemailhost_Jsonclick = "" ;
			edtavEmpemailsenha_Jsonclick = "" ;
			edtavUsuarioemail_Jsonclick = "" ;
			cmbavAmbiente_Jsonclick = "" ;
			edtavEmpchvlicenca_Jsonclick = "" ;
			edtavCtlpersonemail_Jsonclick = "" ;
			edtavCtlpersonname_Jsonclick = "" ;
			edtavCtlpartnerid_Jsonclick = "" ;
			edtavCtllicenseqtd_Jsonclick = "" ;
			edtavCtlcustomercnpj_Jsonclick = "" ;
			edtavCtlcustomername_Jsonclick = "" ;
			edtavCtlcustomerid_Jsonclick = "" ;
			subGrid1_Allowcollapsing = 0 ;
			subGrid1_Allowselection = 0 ;
			edtavUsrcodigo_Enabled = 1 ;
			edtavUsunome_Enabled = 1 ;
			edtavExcluir_usu_Enabled = 1 ;
			subGrid1_Header = "" ;
			subGrid1_Class = "Grid tab_master" ;
			edtavDempchaveacesso_Jsonclick = "" ;
			edtavDempchaveacesso_Enabled = 1 ;
			edtavDempemailresponsavel_Jsonclick = "" ;
			edtavDempemailresponsavel_Enabled = 1 ;
			edtavDstatuslicenca_Enabled = 1 ;
			edtavDempcoddgisucursal_Jsonclick = "" ;
			edtavDempcoddgisucursal_Enabled = 1 ;
			edtavDempruc_Jsonclick = "" ;
			edtavDempruc_Enabled = 1 ;
			edtavDempnomsucursal_Jsonclick = "" ;
			edtavDempnomsucursal_Enabled = 1 ;
			edtavDempcodigo_Jsonclick = "" ;
			edtavDempcodigo_Enabled = 1 ;
			bttButton2_Visible = 1 ;
			chkavIspassarut.Enabled = 1 ;
			chkavIspassarut.Visible = 1 ;
			chkavTerminou.Enabled = 1 ;
			chkavTerminou.Visible = 1 ;
			lblWizardpasso3_Visible = 1 ;
			lblWizardpasso2_Visible = 1 ;
			// The visible text is Spanish, for example the "Agregar nuevo" button caption, the
			// e-mail server heading and the step captions.
			bttBtnnewcoddgisuc_Caption = "Agregar nuevo" ;
			edtavNewempcoddgisucursal2_Enabled = 1 ;
			edtavNewempcoddgisucursal2_Class = "Teste" ;
			edtavNewempcoddgisucursal1_Enabled = 1 ;
			edtavNewempcoddgisucursal1_Class = "Teste" ;
			lblTextblock1_Caption = "Datos del servidor de e-mail" ;
			// Wizard step labels 6, 5, 2 and 1 start with the class "wizard-step future-step".
			// Step labels 2 and 3 only receive a visibility flag, so step 3 keeps whatever class
			// it had before this method.
			lblWizardpasso6_Class = "wizard-step future-step" ;
			lblWizardpasso5_Class = "wizard-step future-step" ;
			lblWizardpasso2_Class = "wizard-step future-step" ;
			lblWizardpasso1_Class = "wizard-step future-step" ;
			edtavDstatuslicenca_Forecolor = (int)(0x000000) ;
			// This method leaves all five step tables and the final summary table visible at the
			// same time.
			tblTbl_etapa5_Visible = 1 ;
			tblTbl_etapa4_Visible = 1 ;
			tblTbl_etapa3_Visible = 1 ;
			tblTbl_etapa2_Visible = 1 ;
			tblTbl_etapa1_Visible = 1 ;
			tblTableresumofinal_Visible = 1 ;
			// These labels get captions that repeat their own control name as plain text, for
			// example "TxbAjuda" for lblTxbajuda.
			lblCertificadoixdaveldorravia_Caption = "CertificadoIxdavelDorraVia" ;
			lblTbtpint1_Caption = "Digitación / Mobile" ;
			tblTablebd_Visible = 1 ;
			tblTableconector_Visible = 1 ;
			tblTablews_Visible = 1 ;
			tblTabledigitacion_Visible = 1 ;
			lblTxbajudatpemiss_Caption = "TxbAjudaTpEmiss" ;
			lblTxtajudacodsuc2_Caption = "txtAjudaCodSuc" ;
			lblTxtajudacodsuc_Caption = "txtAjudaCodSuc" ;
			cmbavVincularempresawl.Visible = 1 ;
			cmbavVincularsucwl.Visible = 1 ;
			tblTbl_licenceitem_Visible = 1 ;
			tblTblcadastrorut_Visible = 1 ;
			lblWizardpasso5_Caption = "3. Usuarios" ;
			lblWizardpasso1_Caption = "1. Datos de la empresa" ;
			lblTxttitulonovaempresa_Caption = "Wizard de nueva empresa" ;
			tblTblsucursal_Visible = 1 ;
			lblTxtajudawl2_Caption = "txtAjudaWL" ;
			lblTxtajudawl_Caption = "txtAjudaWL" ;
			lblTxtajudaemailrepimpressa_Caption = "txtAjudaEmailRepImpressa" ;
			lblTxbajuda5_Caption = "TxbAjuda5" ;
			lblTxbajuda2_Caption = "TxbAjuda2" ;
			lblTxbajuda_Caption = "TxbAjuda" ;
			subGrid2_Backcolorstyle = 0 ;
			subGrid1_Backcolorstyle = 0 ;
			subGrid3_Backcolorstyle = 0 ;
			lblTxtcss_Caption = "" ;
			chkavIsonce.Enabled = 1 ;
			chkavIsonce.Visible = 1 ;
			edtavSeq_Jsonclick = "" ;
			edtavSeq_Visible = 1 ;
			edtavIsedit_Jsonclick = "" ;
			edtavIsedit_Visible = 1 ;
			lblTopojs_Caption = "topoJs" ;
			lblTopojs_Visible = 1 ;
			lblJs2_Caption = "js2" ;
			lblJs2_Visible = 1 ;
			lblJs_Caption = "js" ;
			lblJs_Visible = 1 ;
			bttDelcodigosuc_Visible = 1 ;
			edtavId_Jsonclick = "" ;
			edtavId_Visible = 1 ;
			edtavEtapa_Jsonclick = "" ;
			edtavEtapa_Enabled = 1 ;
			edtavEtapa_Visible = 1 ;
			edtavTotaletapas_Jsonclick = "" ;
			edtavTotaletapas_Enabled = 1 ;
			edtavTotaletapas_Visible = 1 ;
			lblTxbmensagem_Caption = "" ;
			// The form gets an empty raw header and background, text colour 0 and a white back
			// colour. Its caption is the same string as lblTxttitulonovaempresa, so the window
			// title and the on-page title match.
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			Form.Textcolor = 0 ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Wizard de nueva empresa" ;
		}

		/// <summary>
		/// The method returns a constant false, so this page never reports single-page-application
		/// support to the GXDataArea base.
		/// </summary>
		protected override bool IsSpaSupported()
		{
			return false ;
		}
	}

}
