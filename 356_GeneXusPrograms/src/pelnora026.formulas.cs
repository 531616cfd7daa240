/*
 * Part of the partial page class pelnora026; its one method runs as the page starts and prepares
 * the form before anything is shown. It records the program name, then hides or disables many text
 * fields, check boxes, a combo box, labels and a button. Most of these changes are also sent
 * through AssignProp, with the control's internal name, the property name and the value as a
 * left-trimmed string. It then reads a single value with cursor H004B3 into A40000GXC1 and its
 * flag n40000GXC1, using 0 and false when no row comes back, closes the cursor and finally calls
 * fix_multi_value_controls.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GxEncrypt;

namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		protected void before_start_formulas( )
		{
         // The upper-case program name is kept in AV224Pgmname for later use by the page.
         AV224Pgmname = "PELNORA026" ;
         lblWizardpasso3_Visible = 0;
         // LTrimStr formats the number with length 5 and 0 decimals and trims the left, so a
         // Visible value of 0 is sent as "0"; every AssignProp below uses the same pattern.
         AssignProp("", false, lblWizardpasso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWizardpasso3_Visible), 5, 0), true);
         edtavEmpcodigo_Visible = 0;
         AssignProp("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Visible), 5, 0), true);
         edtavEmpcodigo_Enabled = 0;
         AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Enabled), 5, 0), true);
         edtavEtapa_Enabled = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEtapa_Enabled), 5, 0), true);
         edtavEtapa_Visible = 0;
         AssignProp("", false, edtavEtapa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEtapa_Visible), 5, 0), true);
         edtavTotaletapas_Enabled = 0;
         AssignProp("", false, edtavTotaletapas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Enabled), 5, 0), true);
         edtavTotaletapas_Visible = 0;
         AssignProp("", false, edtavTotaletapas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTotaletapas_Visible), 5, 0), true);
         // These Enabled flags are only set on the field, with no AssignProp call, so only the
         // stored value changes here.
         edtavUsunome_Enabled = 0;
         edtavUsrcodigo_Enabled = 0;
         // Combo boxes and check boxes keep Visible and Enabled on the control object itself
         // rather than in a separate field, so the value is read back from the control for
         // AssignProp.
         cmbavTpcertificado.Visible = 0;
         AssignProp("", false, cmbavTpcertificado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Visible), 5, 0), true);
         chkavTerminou.Visible = 0;
         AssignProp("", false, chkavTerminou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavTerminou.Visible), 5, 0), true);
         chkavIspassarut.Visible = 0;
         AssignProp("", false, chkavIspassarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Visible), 5, 0), true);
         // The label caption carries a style block that defines the marginBtnRight class with
         // margins of 10px top, 25px right, 15px bottom and 0px left; it is sent to the client as
         // the label's Caption.
         lblTxtcss_Caption = "<style>.marginBtnRight { margin: 10px 25px 15px 0px; }</style>";
         AssignProp("", false, lblTxtcss_Internalname, "Caption", lblTxtcss_Caption, true);
         lblJs_Visible = 0;
         AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
         lblJs2_Visible = 0;
         AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
         lblTopojs_Visible = 0;
         AssignProp("", false, lblTopojs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTopojs_Visible), 5, 0), true);
         bttDelcodigosuc_Visible = 0;
         AssignProp("", false, bttDelcodigosuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDelcodigosuc_Visible), 5, 0), true);
         edtavId_Visible = 0;
         AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
         edtavSeq_Visible = 0;
         AssignProp("", false, edtavSeq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSeq_Visible), 5, 0), true);
         // The grid column flags set here carry no AssignProp call; later lines can assign the
         // same flags again, and the last assignment is the value the field keeps.
         edtavGridempsucfechavigencia_Enabled = 1;
         edtavIsedit_Visible = 0;
         AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
         chkavIsonce.Visible = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
         edtavEmpsucsequencial_Enabled = 0;
         edtavDelcod_Enabled = 0;
         edtavEdit_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         edtavGridempsucfechavigencia_Enabled = 0;
         cmbavTpcertificado.Enabled = 0;
         AssignProp("", false, cmbavTpcertificado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Enabled), 5, 0), true);
         edtavExcluir_usu_Enabled = 0;
         edtavUsrcodigo_Enabled = 0;
         edtavDempcodigo_Enabled = 0;
         AssignProp("", false, edtavDempcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcodigo_Enabled), 5, 0), true);
         edtavDempnomsucursal_Enabled = 0;
         AssignProp("", false, edtavDempnomsucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempnomsucursal_Enabled), 5, 0), true);
         edtavDempruc_Enabled = 0;
         AssignProp("", false, edtavDempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempruc_Enabled), 5, 0), true);
         edtavDempcoddgisucursal_Enabled = 0;
         AssignProp("", false, edtavDempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempcoddgisucursal_Enabled), 5, 0), true);
         edtavDstatuslicenca_Enabled = 0;
         AssignProp("", false, edtavDstatuslicenca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDstatuslicenca_Enabled), 5, 0), true);
         edtavDempemailresponsavel_Enabled = 0;
         AssignProp("", false, edtavDempemailresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempemailresponsavel_Enabled), 5, 0), true);
         edtavDempchaveacesso_Enabled = 0;
         AssignProp("", false, edtavDempchaveacesso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDempchaveacesso_Enabled), 5, 0), true);
         chkavTerminou.Enabled = 0;
         AssignProp("", false, chkavTerminou_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavTerminou.Enabled), 5, 0), true);
         chkavIspassarut.Enabled = 0;
         AssignProp("", false, chkavIspassarut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Enabled), 5, 0), true);
         chkavIsonce.Enabled = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsonce.Enabled), 5, 0), true);
         /* Using cursor H004B3 */
         pr_default.execute(0);
         // Status 101 is taken as no row returned; any other status means the first buffer slot
         // holds the result.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Only index 0 is read, so a single row and value is expected from the cursor.
            A40000GXC1 = H004B3_A40000GXC1[0];
            n40000GXC1 = H004B3_n40000GXC1[0];
         }
         else
         {
            // With no row, the value falls back to 0 and its paired flag n40000GXC1 is set to
            // false, so later code sees a defined value either way.
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         // The cursor is closed on both paths, after the result has been copied into A40000GXC1
         // and n40000GXC1.
         pr_default.close(0);
         // Called last, after every control property and the cursor value have been set.
         fix_multi_value_controls( ) ;
      }

   }
}
