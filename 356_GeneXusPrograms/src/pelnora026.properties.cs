/*
 * Gives the page's controls their starting property values and tells the framework that the page
 * does not support SPA handling. It is one part of a partial GXDataArea class that also implements
 * IRequiresSessionState, which tells ASP.NET that requests to the page need read-write session
 * state. The single initialization method applies a default theme and calls
 * init_default_properties. It then assigns fixed values to grids, check boxes, edit fields,
 * combos, labels, tables and the form itself. The assignments cover visibility, enablement,
 * captions, CSS classes, colors and click scripts.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only literal values are assigned here, so calling it again restores the same starting
      /// state without depending on anything the request carried.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before anything else, so the per-control CSS classes assigned below
         // are applied on top of it.
         context.SetDefaultTheme("Blank", false);
         // Runs before the explicit assignments, so any of these fields that
         // init_default_properties also sets end up with the values written below.
         init_default_properties( ) ;
         // All three grids start with row collapsing and row selection switched off and with an
         // empty header text.
         subGrid3_Allowcollapsing = 0;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "";
         subGrid2_Allowcollapsing = 0;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "";
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         // The seven check boxes get empty captions, so any text shown beside them has to come
         // from separate labels.
         chkavIsonce.Caption = "";
         chkavIspassarut.Caption = "";
         chkavTerminou.Caption = "";
         chkavCtlempemisionbd.Caption = "";
         chkavCtlempemisionconector.Caption = "";
         chkavCtlempemisionws.Caption = "";
         chkavCtlempemisiondigitacion.Caption = "";
         edtavUsrcodigo_Jsonclick = "";
         edtavUsrcodigo_Enabled = 1;
         edtavUsunome_Jsonclick = "";
         edtavUsunome_Enabled = 1;
         edtavExcluir_usu_Jsonclick = "";
         edtavExcluir_usu_Enabled = 1;
         // All three grids share the "Grid tab_master" class, so a style change to that class
         // affects them together.
         subGrid1_Class = "Grid tab_master";
         subGrid2_Class = "Grid tab_master";
         edtavGridempsucfechavigencia_Jsonclick = "";
         edtavGridempsucfechavigencia_Enabled = 0;
         edtavGridempcoddgisucursal_Jsonclick = "";
         edtavGridempcoddgisucursal_Enabled = 0;
         edtavEdit_Jsonclick = "";
         edtavEdit_Enabled = 0;
         edtavDelcod_Jsonclick = "";
         edtavDelcod_Enabled = 0;
         edtavEmpsucsequencial_Jsonclick = "";
         edtavEmpsucsequencial_Enabled = 0;
         subGrid3_Class = "Grid tab_master";
         edtavCtlempsite1_Jsonclick = "";
         edtavCtlempresnumero_Jsonclick = "";
         edtavCtlempresano_Jsonclick = "";
         // The four emission-type check boxes and the form background use 0xFFFFFF, which is white
         // when read as 0xRRGGBB.
         chkavCtlempemisiondigitacion.BackColor = (int)(0xFFFFFF);
         chkavCtlempemisionws.BackColor = (int)(0xFFFFFF);
         chkavCtlempemisionconector.BackColor = (int)(0xFFFFFF);
         chkavCtlempemisionbd.BackColor = (int)(0xFFFFFF);
         edtavNewempsucfechavigencia2_Jsonclick = "";
         edtavNewempcoddgisucursal2_Jsonclick = "";
         // Row and cell classes start empty, so those elements carry no extra styling until later
         // code assigns a class.
         rowRowtipoemissao_Class = "";
         lblTxtajudawl2_Visible = 1;
         cmbavVincularempresawl_Jsonclick = "";
         lblTxbactivarwl2_Visible = 1;
         // The two blob fields, this one and edtavBlob, both start with empty parameters, content
         // type and file type.
         edtavCpblob_Jsonclick = "";
         edtavCpblob_Parameters = "";
         edtavCpblob_Contenttype = "";
         edtavCpblob_Filetype = "";
         rowRowdatosresolucion_Class = "";
         cmbavCtlempivaaldia_Jsonclick = "";
         edtavCtlempnormaexoneracion_Jsonclick = "";
         cellCelnormaexoneracion_Class = "";
         cellCeldescnormaexoneracion_Class = "";
         cmbavCtlempcontriexonerado_Jsonclick = "";
         edtavCtlempemailresponsavelrut_Jsonclick = "";
         edtavCtlempgirmonemissor_Jsonclick = "";
         edtavCpemptelefone2_Jsonclick = "";
         edtavCpemptelefone_Jsonclick = "";
         edtavCpempcidade_Jsonclick = "";
         edtavCpempdepartamento_Jsonclick = "";
         edtavCpempdomfiscal_Jsonclick = "";
         edtavCpempnomcomercial_Jsonclick = "";
         edtavCtlemprazsocial_Jsonclick = "";
         edtavCpempnomsucursal_Jsonclick = "";
         edtavEmpruc_Jsonclick = "";
         edtavNewempsucfechavigencia1_Jsonclick = "";
         edtavNewempcoddgisucursal1_Jsonclick = "";
         lblTxtajudawl_Visible = 1;
         cmbavVincularsucwl_Jsonclick = "";
         lblTxbactivarwl_Visible = 1;
         cmbavEmppermiteeliminardoc_Jsonclick = "";
         cmbavEmpcasaprincipal_Jsonclick = "";
         edtavBlob_Jsonclick = "";
         edtavBlob_Parameters = "";
         edtavBlob_Contenttype = "";
         edtavBlob_Filetype = "";
         edtavEmpsucemlimpressao_Jsonclick = "";
         edtavEmpemailresponsavel_Jsonclick = "";
         edtavEmptelefone2_Jsonclick = "";
         edtavEmptelefone_Jsonclick = "";
         edtavEmpcidade_Jsonclick = "";
         edtavEmpdepartamento_Jsonclick = "";
         edtavEmpdomfiscal_Jsonclick = "";
         edtavEmpnomsucursal_Jsonclick = "";
         edtavEmpnomcomercial_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         // The company code field starts both visible and editable, and the certificate type combo
         // below is handled the same way.
         edtavEmpcodigo_Enabled = 1;
         edtavEmpcodigo_Visible = 1;
         cmbavTpcertificado_Jsonclick = "";
         cmbavTpcertificado.Visible = 1;
         cmbavTpcertificado.Enabled = 1;
         cmbavEmpemailssl_Jsonclick = "";
         edtavEmpemailremetente_Jsonclick = "";
         edtavEmpemailport_Jsonclick = "";
         edtavEmpemailhost_Jsonclick = "";
         edtavEmpemailsenha_Jsonclick = "";
         edtavUsuarioemail_Jsonclick = "";
         cmbavAmbiente_Jsonclick = "";
         edtavEmpchvlicenca_Jsonclick = "";
         edtavCtlpersonemail_Jsonclick = "";
         edtavCtlpersonname_Jsonclick = "";
         edtavCtlpartnerid_Jsonclick = "";
         edtavCtllicenseqtd_Jsonclick = "";
         edtavCtlcustomercnpj_Jsonclick = "";
         edtavCtlcustomername_Jsonclick = "";
         edtavCtlcustomerid_Jsonclick = "";
         edtavDempchaveacesso_Jsonclick = "";
         edtavDempchaveacesso_Enabled = 1;
         edtavDempemailresponsavel_Jsonclick = "";
         edtavDempemailresponsavel_Enabled = 1;
         edtavDstatuslicenca_Enabled = 1;
         edtavDempcoddgisucursal_Jsonclick = "";
         edtavDempcoddgisucursal_Enabled = 1;
         edtavDempruc_Jsonclick = "";
         edtavDempruc_Enabled = 1;
         edtavDempnomsucursal_Jsonclick = "";
         edtavDempnomsucursal_Enabled = 1;
         edtavDempcodigo_Jsonclick = "";
         edtavDempcodigo_Enabled = 1;
         // Flags that later code may hide or disable, such as the wizard check boxes, the wizard
         // step labels and this button, all start at 1.
         bttButton2_Visible = 1;
         chkavIspassarut.Enabled = 1;
         chkavIspassarut.Visible = 1;
         chkavTerminou.Enabled = 1;
         chkavTerminou.Visible = 1;
         lblWizardpasso3_Visible = 1;
         lblWizardpasso2_Visible = 1;
         // The branch add button starts with the caption "Agregar nuevo". The two new branch code
         // fields both start editable with the class "Teste".
         bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
         edtavNewempcoddgisucursal2_Enabled = 1;
         edtavNewempcoddgisucursal2_Class = "Teste";
         edtavNewempcoddgisucursal1_Enabled = 1;
         edtavNewempcoddgisucursal1_Class = "Teste";
         lblTextblock1_Caption = "Datos del servidor de e-mail";
         // Only steps 1, 2, 5 and 6 get the future-step class here. Steps 3 and 4 are not assigned
         // a class by this method.
         lblWizardpasso6_Class = "wizard-step future-step";
         lblWizardpasso5_Class = "wizard-step future-step";
         lblWizardpasso2_Class = "wizard-step future-step";
         lblWizardpasso1_Class = "wizard-step future-step";
         // Forecolor 0 gives the license status field a zero foreground color value until
         // something else sets it.
         edtavDstatuslicenca_Forecolor = 0;
         // All five step tables, the final summary table and the four emission-type tables start
         // visible. Any showing of one step at a time has to be done by code that runs later.
         tblTbl_etapa5_Visible = 1;
         tblTbl_etapa4_Visible = 1;
         tblTbl_etapa3_Visible = 1;
         tblTbl_etapa2_Visible = 1;
         tblTbl_etapa1_Visible = 1;
         tblTableresumofinal_Visible = 1;
         lblCertificadoixdaveldorravia_Caption = "CertificadoIxdavelDorraVia";
         lblTbtpint1_Caption = "Digitación / Mobile";
         tblTablebd_Visible = 1;
         tblTableconector_Visible = 1;
         tblTablews_Visible = 1;
         tblTabledigitacion_Visible = 1;
         // Several help labels get captions that repeat the control's own name, so visible text
         // has to replace them before users see meaningful help.
         lblTxtajudapermiteeliminardoc_Caption = "txtAjudaPermiteEliminarDoc";
         cmbavEmppermiteeliminardoc.Enabled = 1;
         lblTxbajudatpemiss_Caption = "TxbAjudaTpEmiss";
         lblTxtajudacodsuc2_Caption = "txtAjudaCodSuc";
         lblTxtajudacodsuc_Caption = "txtAjudaCodSuc";
         cmbavVincularempresawl.Visible = 1;
         cmbavVincularsucwl.Visible = 1;
         tblTbl_licenceitem_Visible = 1;
         tblTblcadastrorut_Visible = 1;
         // The label named wizard step 5 is captioned "3. Usuarios", so the number users see does
         // not match the control's numeric suffix.
         lblWizardpasso5_Caption = "3. Usuarios";
         lblWizardpasso1_Caption = "1. Datos de la empresa";
         lblTxttitulonovaempresa_Caption = "Wizard de nueva empresa";
         tblTblsucursal_Visible = 1;
         lblTxtajudawl2_Caption = "txtAjudaWL";
         lblTxtajudawl_Caption = "txtAjudaWL";
         lblTxtajudaemailrepimpressa_Caption = "txtAjudaEmailRepImpressa";
         lblTxbajuda5_Caption = "TxbAjuda5";
         lblTxbajuda2_Caption = "TxbAjuda2";
         lblTxbajuda_Caption = "TxbAjuda";
         // All three grids start with back color style 0.
         subGrid2_Backcolorstyle = 0;
         subGrid1_Backcolorstyle = 0;
         subGrid3_Backcolorstyle = 0;
         // The CSS label and the message label start with empty captions. The js, js2 and topoJs
         // labels start with captions equal to their own names and are visible.
         lblTxtcss_Caption = "";
         chkavIsonce.Enabled = 1;
         chkavIsonce.Visible = 1;
         // The hidden-purpose fields for sequence, edit flag, id, step and total steps all start
         // visible, and the step and total fields also start editable.
         edtavSeq_Jsonclick = "";
         edtavSeq_Visible = 1;
         edtavIsedit_Jsonclick = "";
         edtavIsedit_Visible = 1;
         lblTopojs_Caption = "topoJs";
         lblTopojs_Visible = 1;
         lblJs2_Caption = "js2";
         lblJs2_Visible = 1;
         lblJs_Caption = "js";
         lblJs_Visible = 1;
         bttDelcodigosuc_Visible = 1;
         edtavId_Jsonclick = "";
         edtavId_Visible = 1;
         edtavEtapa_Jsonclick = "";
         edtavEtapa_Enabled = 1;
         edtavEtapa_Visible = 1;
         edtavTotaletapas_Jsonclick = "";
         edtavTotaletapas_Enabled = 1;
         edtavTotaletapas_Visible = 1;
         lblTxbmensagem_Caption = "";
         // The form gets an empty header HTML, no background image, text color 0, a white
         // background and the caption "Wizard de nueva empresa". The same text is also used for
         // the title label.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Wizard de nueva empresa";
      }

      /// <summary>
      /// Returning false tells the GXDataArea base class that this page does not support SPA
      /// handling, so the base class takes its non-SPA path for it.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

   }

}
