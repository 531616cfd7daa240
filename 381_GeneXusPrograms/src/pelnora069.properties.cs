/*
 * Sets the starting state of a web page's controls before it is drawn: the theme, the Grid1 layout
 * and style, check box captions, label texts, visibility and enabled flags for the edit fields and
 * combos, and the form's own caption and colours. The work happens in initialize_properties, which
 * first calls init_default_properties and then assigns each value directly. Several enabled flags
 * are assigned twice; since the method runs straight through, the later assignment is the one left
 * in place. IsSpaSupported fixes how the page is served.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora069 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         // Called after the theme is set and before every assignment below, so any field it also
         // sets ends with the value given here.
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         // The grid starts with an empty header text and, together with the flags just above, with
         // collapsing and row selection both set to 0.
         subGrid1_Header = "";
         chkavCtlempemisionbd.Caption = "";
         chkavCtlempemisionconector.Caption = "";
         chkavCtlempemisionws.Caption = "";
         chkavCtlempemisiondigitacion.Caption = "";
         cmbavGridempsolstatus_Jsonclick = "";
         edtavGridsolnomsoftware_Jsonclick = "";
         edtavGridsolcodproduto_Jsonclick = "";
         edtavEdit_Jsonclick = "";
         // The edit and delete columns and the sequence column in Grid1 start with Enabled set to
         // 0, while most single edit fields below start at 1.
         edtavEdit_Enabled = 0;
         edtavDelcod_Jsonclick = "";
         edtavDelcod_Enabled = 0;
         edtavGridsolsequencial_Jsonclick = "";
         edtavGridsolsequencial_Enabled = 0;
         subGrid1_Class = "Grid tab_master";
         bttBtnsave_Visible = 1;
         bttBtnagregarsolucao_Visible = 1;
         cmbavDeclaraciontiposoluciones_Jsonclick = "";
         lblLblvincularsol_Visible = 1;
         lblLblsolempresa_Visible = 1;
         cmbavEmpcodigo_Jsonclick = "";
         cmbavCtlempinterenvemail_Jsonclick = "";
         rowRowintercambio2_Class = "";
         rowRowintercambio_Class = "";
         edtavCtlempdorraviamailnomeemitente_Jsonclick = "";
         rowNomemiinvocymail_Class = "";
         edtavCtlempcferecconfirmacao_Jsonclick = "";
         edtavCtlempcferecconfirmacao_Enabled = 1;
         cmbavCtlempnotificaotrocae_Jsonclick = "";
         cmbavCtlempvldnumreferencia_Jsonclick = "";
         ((GeneXus.WebControls.GXWebControl)cmbavCtlempvldnumreferencia).Enabled = 1;
         cmbavCtlempivaaldia_Jsonclick = "";
         edtavCtlempnormaexoneracion_Jsonclick = "";
         edtavCtlempnormaexoneracion_Enabled = 1;
         cellCelnormaexoneracion_Class = "";
         cellCeldescnormaexoneracion_Class = "";
         cmbavCtlempcontriexonerado_Jsonclick = "";
         ((GeneXus.WebControls.GXWebControl)cmbavCtlempcontriexonerado).Enabled = 1;
         cellCellemisionbd_Class = "";
         lblTxtajudatpemision_Visible = 1;
         edtavDtainitarrepdiario_Jsonclick = "";
         edtavCtlempresano_Jsonclick = "";
         edtavCtlempresano_Enabled = 1;
         cmbavCtlempresmes_Jsonclick = "";
         edtavCtlempresdia_Jsonclick = "";
         edtavCtlempresnumero_Jsonclick = "";
         edtavCtlempresnumero_Enabled = 1;
         edtavCtlempemailresponsavelrut1_Jsonclick = "";
         edtavCtlempemailresponsavelrut1_Enabled = 1;
         edtavCtlempsite_Jsonclick = "";
         edtavCtlempsite_Enabled = 1;
         edtavCtlempgirmonemissor_Jsonclick = "";
         edtavCtlempgirmonemissor_Enabled = 1;
         edtavCtlemprazsocial_Jsonclick = "";
         edtavCtlemprazsocial_Enabled = 1;
         edtavCtlempruc_Jsonclick = "";
         // This 0 does not last, because the same flag is set to -1 further down in this method.
         edtavCtlempruc_Enabled = 0;
         ((GeneXus.WebControls.GXWebControl)cmbavDeclaraciontiposoluciones).Visible = 1;
         lblTextblock6_Caption = "Digitación / Mobile";
         lblTxtajudatpemision_Caption = "txtAjudaTpEmision";
         lblTxtajudaresolucion_Caption = "txtAjuda";
         lblTxtajudaempemailresponsavelrut_Caption = "txtAjuda";
         // This block sets again the enabled flags given earlier in the method, with the same
         // values of 1, so those controls still end up enabled.
         edtavCtlempnormaexoneracion_Enabled = 1;
         ((GeneXus.WebControls.GXWebControl)cmbavCtlempcontriexonerado).Enabled = 1;
         edtavCtlempresano_Enabled = 1;
         edtavCtlemprazsocial_Enabled = 1;
         edtavCtlempcferecconfirmacao_Enabled = 1;
         ((GeneXus.WebControls.GXWebControl)cmbavCtlempvldnumreferencia).Enabled = 1;
         edtavCtlempemailresponsavelrut1_Enabled = 1;
         edtavCtlempsite_Enabled = 1;
         edtavCtlempgirmonemissor_Enabled = 1;
         edtavCtlempresnumero_Enabled = 1;
         subGrid1_Backcolorstyle = 0;
         // Replaces the 0 assigned earlier, so this field leaves the method with Enabled at -1.
         edtavCtlempruc_Enabled = -1;
         subGrid1_Visible = 1;
         bttButton2_Visible = 1;
         bttButton1_Visible = 1;
         lblJs3_Caption = "js3";
         lblJs2_Caption = "js2";
         lblJs_Caption = "js";
         lblTxtjs_Caption = "";
         edtavId_Jsonclick = "";
         edtavId_Visible = 1;
         lblTxtmensagem_Caption = "";
         lblTxtmensagem2_Caption = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The hex value 0xFFFFFF is the RGB code for white, cast to int for the Backcolor
         // property; the text colour is 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Datos de la Empresa";
      }

      protected override bool IsSpaSupported( )
      {
         // Reports false to the GXDataArea base class, so the page does not take part in
         // single-page-application handling.
         return false ;
      }
   }

}
