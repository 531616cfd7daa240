/*
 * Sets the starting state of a web form's controls: a default theme, grid options, empty click
 * scripts and enabled flags for the grid and filter fields, pagination button states, and the
 * form's caption and colours. initialize_properties calls the base defaults first and then assigns
 * its own values. IsSpaSupported reports to the base class that the page does not support
 * single-page mode.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank", false);
         // This runs before the assignments below, so any value it gives to the same members is
         // replaced by the ones that follow.
         init_default_properties( ) ;
         subGrddados_Allowcollapsing = 0;
         subGrddados_Allowselection = 0;
         subGrddados_Header = "";
         edtavGridmasdetalles_Jsonclick = "";
         // The grid variable columns set to 0 here are not enabled in each row, while the grid
         // date columns in between get no enabled value in this method.
         edtavGridmasdetalles_Enabled = 0;
         edtavGridtiempomigracion_Jsonclick = "";
         edtavGridtiempomigracion_Enabled = 0;
         edtavGridmigfechafin_Jsonclick = "";
         edtavGridmigfechainicio_Jsonclick = "";
         edtMigFechaProg_Jsonclick = "";
         edtavGridmigrazsocial_Jsonclick = "";
         edtavGridmigrazsocial_Enabled = 0;
         edtMigRuc_Jsonclick = "";
         edtavGridmigtipvarchar_Jsonclick = "";
         edtavGridmigtipvarchar_Enabled = 0;
         edtavGridestado_Jsonclick = "";
         edtavGridestado_Enabled = 0;
         cmbMigTipo_Jsonclick = "";
         edtMigRazSocial_Jsonclick = "";
         edtMigFechaFin_Jsonclick = "";
         edtMigFechaInicio_Jsonclick = "";
         cmbMigEstado_Jsonclick = "";
         edtMigSec_Jsonclick = "";
         subGrddados_Class = "Grid tab_master";
         edtavFiltromigfechafinfin_Jsonclick = "";
         edtavFiltromigfechafinini_Jsonclick = "";
         cmbavFiltromigestado_Jsonclick = "";
         edtavFiltromigruc_Jsonclick = "";
         edtavFiltromigfechainiciofin_Jsonclick = "";
         edtavFiltromigfechainicioini_Jsonclick = "";
         edtavFiltromigrazsocial_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // 0xFFFFFF is white, the same background colour given to the form itself.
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
         // The buttons start in the first-page state: next and last use the active class, and
         // first and previous use the inactive one. All four stay enabled, so only the class marks
         // the difference.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         subGrddados_Width = 100;
         subGrddados_Backcolorstyle = 0;
         lblTxtmensagem_Caption = "txtMensagem";
         subGrddados_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Migraciones ya realizadas";
      }

      protected override bool IsSpaSupported( )
      {
        // Returning false tells the base class that single-page mode is not supported for this
        // page.
        return false ;
      }

	}
}
