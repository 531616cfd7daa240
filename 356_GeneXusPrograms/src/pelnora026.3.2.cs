/*
 * Sets a page's starting UI state and loads one value from the database. before_start_formulas
 * hides and disables wizard, grid and detail controls, and sends most of these changes to the
 * client through AssignProp. It injects a CSS rule by way of a label caption. It then runs cursor
 * 0 once and stores the single value it returns in A40000GXC1, with n40000GXC1 as that value's
 * null flag. When the cursor finds no row, both are set to defaults.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Client;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs.esocialenvio_sefip;
using GeneXus.Programs.rpc;
using GeneXus.Programs.corporativo;
using GeneXus.Programs.clientecurriculo;
using GeneXus.Programs.usuariowwexport;
using GeneXus.Programs.contrato;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns fixed values to control properties and then reads one database value, so the
      /// properties end up the same on every call. Where a field is assigned twice, the later
      /// assignment is the one that takes effect.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV223Pgmname = "PELNORA026";
         // Clears the context error code so that an error from an earlier step does not carry into
         // this one.
         context.Gx_err = 0;
         lblWizardpasso3_Visible = 0;
         // AssignProp pushes the new property value to the client as text. LTrimStr with length 5
         // and 0 decimals turns the integer 0 into "0". Assignments made without a matching
         // AssignProp, such as those at 41 and 42, only change the server-side field.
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
         edtavUsunome_Enabled = 0;
         edtavUsrcodigo_Enabled = 0;
         // Combo box and check box controls keep Visible and Enabled on the control object itself,
         // not in a separate integer field. AssignProp still reads the value from that object.
         cmbavTpcertificado.Visible = 0;
         AssignProp("", false, cmbavTpcertificado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTpcertificado.Visible), 5, 0), true);
         chkavTerminou.Visible = 0;
         AssignProp("", false, chkavTerminou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavTerminou.Visible), 5, 0), true);
         chkavIspassarut.Visible = 0;
         AssignProp("", false, chkavIspassarut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspassarut.Visible), 5, 0), true);
         // The caption is raw HTML containing a style rule, so showing this label adds the
         // marginBtnRight class to the page.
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
         // This enabled flag is set to 0 again at 72, so by the end of the method the grid date
         // column is disabled.
         edtavGridempsucfechavigencia_Enabled = 1;
         edtavIsedit_Visible = 0;
         AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
         chkavIsonce.Visible = 0;
         AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
         // These grid column flags are changed without AssignProp, so they take effect when the
         // grid is rendered, not as client property updates.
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
         // A status of 101 is the cursor's end-of-data code. Any other status means a row was
         // read, and its first buffer slot holds the result.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Index 0 is the only row fetched. The value and its null indicator are copied
            // together so they stay consistent.
            A40000GXC1 = H004B3_A40000GXC1[0];
            n40000GXC1 = H004B3_n40000GXC1[0];
         }
         else
         {
            // With no row, the value becomes 0 and the null flag false, so later code sees a
            // defined zero, not a null.
            A40000GXC1 = 0;
            n40000GXC1 = false;
         }
         // Closes cursor 0 on both branches, whether or not a row was found.
         pr_default.close(0);
      }
   }

}
