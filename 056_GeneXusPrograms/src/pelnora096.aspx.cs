/*
 * Prepares a web page whose form is captioned "Empresas/Sucursales del usuario": four filter
 * inputs with search and new buttons, a data grid, and paging controls. init_default_properties
 * binds every control field to the identifier string the page uses for that control.
 * initialize_properties applies the theme, calls that binding, and then sets the starting
 * captions, styles, widths and enabled flags of the grid, filters and pager. The class is partial,
 * and these routines only assign fields of the class and its form.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class pelnora096 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Each assignment gives a control field its identifier, in upper case, and the
      /// variable-bound inputs carry a leading "v". The only caller in this part is
      /// initialize_properties, which runs it before setting any other default.
      /// </summary>
      protected void init_default_properties()
		{
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbtitulo_Internalname = "TXBTITULO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavEmpcodigo_Internalname = "vEMPCODIGO";
         edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
         edtavEmpruc_Internalname = "vEMPRUC";
         edtavPernome_Internalname = "vPERNOME";
         bttBtnpesquisar_Internalname = "BTNPESQUISAR";
         bttNovo_Internalname = "NOVO";
         tblTable2_Internalname = "TABLE2";
         edtavAlterar_Internalname = "vALTERAR";
         edtavExcluir_Internalname = "vEXCLUIR";
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO";
         edtavGridempnomsucursal_Internalname = "vGRIDEMPNOMSUCURSAL";
         edtavGridempruc_Internalname = "vGRIDEMPRUC";
         edtavGridpernome_Internalname = "vGRIDPERNOME";
         edtavGridpercodigo_Internalname = "vGRIDPERCODIGO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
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
         tblTable1_Internalname = "TABLE1";
         tblTable21_Internalname = "TABLE21";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavId_Internalname = "vID";
         Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
      }
      /// <summary>
      /// The theme is set before anything else, and names are bound before defaults, so each later
      /// assignment refers to a control that already has its identifier.
      /// </summary>
      public override void initialize_properties()
		{
         context.SetDefaultTheme("Blank", false);

			init_default_properties();
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavGridpercodigo_Jsonclick = "";
         // In the grid, the person-code column is not editable. The alter and delete columns below
         // are also created with Enabled set to 0.
         edtavGridpercodigo_Enabled = 0;
         edtavGridpernome_Jsonclick = "";
         edtavGridempruc_Jsonclick = "";
         edtavGridempnomsucursal_Jsonclick = "";
         edtavGridempcodigo_Jsonclick = "";
         edtavExcluir_Jsonclick = "";
         edtavExcluir_Enabled = 0;
         edtavAlterar_Jsonclick = "";
         edtavAlterar_Enabled = 0;
         subGrddados_Class = "Grid tab_master";
         edtavPernome_Jsonclick = "";
         edtavEmpruc_Jsonclick = "";
         edtavEmpnomsucursal_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // The total-records and total-pages boxes start enabled, unlike the grid's disabled
         // columns.
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // All four paging buttons start enabled. The styling differs: first and previous get the
         // "paginacao_inativa" class, while next and last get "paginacao_ativa".
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         // The grid width is set here, and the header text and class are assigned among the grid
         // settings above.
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         edtavId_Jsonclick = "";
         edtavId_Visible = 1;
         // These placeholder captions are the initial label texts shown until other code assigns
         // new ones.
         lblTxbtitulo_Caption = "TxbTitulo";
         lblTxbmensagem_Caption = "TxbMensagem";
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         // The caption is the one text in this routine that names the page's subject. The header
         // HTML and background are left empty.
         Form.Caption = "Empresas/Sucursales del usuario";
		}
		
		/// <summary>
		/// Returning false tells the GXDataArea base class that this page does not take part in
		/// single-page-application navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}
	}
}
