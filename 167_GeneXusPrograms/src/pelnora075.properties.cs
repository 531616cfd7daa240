/*
 * Sets the starting property values of a page class and its controls. initialize_properties
 * selects the Blank theme and runs init_default_properties. It then assigns captions, CSS classes,
 * enabled and visible flags, colours and empty click-script strings for two grids, filter fields,
 * pagination buttons, labels and the form. IsSpaSupported answers false for this page, and the
 * class holds the short settings used by both grids.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebPanels;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora075 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         // This call runs before every assignment below, so for any member it also sets, the value
         // written afterwards here is the one that stays.
         init_default_properties( ) ;
         subGrdcfe_Allowcollapsing = 0;
         subGrdcfe_Allowselection = 0;
         subGrdcfe_Header = "";
         subGrdsdtcfe001chaves_Allowcollapsing = 0;
         subGrdsdtcfe001chaves_Allowselection = 0;
         subGrdsdtcfe001chaves_Header = "";
         // Both checkbox captions are emptied, so any label for these options has to come from
         // elsewhere on the page.
         chkavIsexportarepimp.Caption = "";
         chkavIsexportaxml.Caption = "";
         cmbavCtlcfestatus_Jsonclick = "";
         edtavCtlcfenumero_Jsonclick = "";
         edtavCtlcfeserie_Jsonclick = "";
         cmbavCtlcfetipo_Jsonclick = "";
         edtavCtlempcodigo_Jsonclick = "";
         subGrdsdtcfe001chaves_Class = "Grid";
         edtEmpCodigo_Jsonclick = "";
         cmbCFEStatus_Jsonclick = "";
         cmbCFEStatus_Columnclass = "";
         cmbCFEStatus.BackColor = -1;
         edtavCfetotmntpagargrid_Jsonclick = "";
         edtavCfetotmntpagargrid_Enabled = 1;
         edtavCfetotmntpagargrid_Backcolor = -1;
         edtCFERcpRazSocial_Jsonclick = "";
         edtCFERcpRazSocial_Backcolor = -1;
         edtCFEDatEmiss_Jsonclick = "";
         edtCFEDatEmiss_Backcolor = -1;
         edtCFENumero_Jsonclick = "";
         edtCFENumero_Backcolor = -1;
         edtCFESerie_Jsonclick = "";
         edtCFESerie_Backcolor = -1;
         cmbCFEtipo_Jsonclick = "";
         cmbCFEtipo.BackColor = -1;
         chkavIscfeselecionado.BackColor = -1;
         subGrdcfe_Class = "Grid selectAll tab_master";
         edtavDatafim_Jsonclick = "";
         edtavDataini_Jsonclick = "";
         cmbavFiltrodata_Jsonclick = "";
         cmbavFildatemiass_Jsonclick = "";
         edtavCfenumero_Jsonclick = "";
         cmbavStatuscfe_Jsonclick = "";
         edtavCfeserie_Jsonclick = "";
         edtavCfercprazsocial_Jsonclick = "";
         cmbavCfetipo_Jsonclick = "";
         edtavTotalregistros_Jsonclick = "";
         edtavTotalregistros_Backcolor = 16777215;
         edtavTotalregistros_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 16777215;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         tblTblfildatas_Visible = 1;
         bttBtnexportar2_Caption = "Exportar";
         bttBtnexportar_Caption = "Exportar";
         // The forward buttons start with "paginacao_ativa" and the first and previous buttons
         // with "paginacao_inativa". All four still have Enabled = 1, so only their styling
         // differs at start.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxtajuda2_Caption = "txtAjuda";
         lblTxtajuda_Caption = "txtAjuda";
         lblTxtcabecalho_Caption = "txtCabecalho";
         subGrdsdtcfe001chaves_Backcolorstyle = 0;
         subGrdcfe_Width = 100;
         subGrdcfe_Backcolorstyle = 0;
         subGrdsdtcfe001chaves_Visible = 1;
         lblJs_Jsonclick = "";
         lblJs_Caption = "Js";
         lblTxtiframedownload_Caption = "txtIframeDownload";
         lblTxtmensagem_Caption = "txtMensagem";
         subGrdcfe_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         // The form's caption and colours are set last, after every control default.
         Form.Caption = "Exportación de Sobre";
      }

      /// <summary>
      /// Overrides the base page's answer with a constant false, so the result never depends on
      /// request or state.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// These short fields are declared here and each gets 0 in initialize_properties: back-colour
      /// style, selection and collapsing for each of the two grids.
      /// </summary>
      private short subGrdcfe_Backcolorstyle ;
      private short subGrdsdtcfe001chaves_Backcolorstyle ;
      private short subGrdsdtcfe001chaves_Allowselection ;
      private short subGrdsdtcfe001chaves_Allowcollapsing ;
      private short subGrdcfe_Allowselection ;
      private short subGrdcfe_Allowcollapsing ;
   }
}
