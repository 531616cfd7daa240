/*
 * Code-behind events for a multi-step web wizard that creates either a new company or, when
 * AV112pEmpRuc is filled, a new branch under an existing RUT. E204B2 runs once at start. It checks
 * access rights and loads the shared globals. It builds the breadcrumb, stores it in the web
 * session, and shows or hides wizard sections by mode and user type. E214B2 runs on refresh: the
 * first time, it injects client script and empties the branch-code list held in the session under
 * "CodigosSucursal". E224B2 then rebuilds that list from the session and sends one grid row per
 * entry that is not marked for exclusion.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the start event; the returnInSub check lets E204B2 stop the request early,
      /// as it does when it ends a branch wizard whose status is 3.
      /// </summary>
      protected void GXStart( )
      {
         this.E204B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. The order matters: rights first, then pnuc004 fills AV54VariaveisGlobais,
      /// because the status check, the white-label check and the user-type checks below all read
      /// from it. Then come the captions, the step counters, the breadcrumb, S112, mode-specific
      /// layout and the emission-type tables.
      /// </summary>
      protected void E204B2( )
      {
         /* Start Routine */
         returnInSub = false;
         // A non-blank AV112pEmpRuc puts the page in branch mode. Rights are then checked under
         // the fixed name "PELNORA026_RUT" instead of AV224Pgmname, so branch and company wizards are
         // checked under separate names.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            // pnuc002 fills four output flags for the named object; only the second
            // (AV8ObjUsrIncluir) is tested below, and a zero there triggers the redirect.
            new pnuc002(context ).execute( "PELNORA026_RUT", out  AV7ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV10ObjUsrExcluir) ;
            // A zero in the fourth output redirects to pelnora004.aspx. The rest of this routine
            // still runs after CallWebObject, because nothing returns here.
            if ( 0 == AV8ObjUsrIncluir )
            {
               GXKey = Crypto.GetSiteKey( );
               // The plain text is the page name, "3", a comma and the checked name, for example
               // "pelnora004.aspx3,PELNORA026_RUT". A 6-character checksum is appended before it is
               // encrypted with the site key.
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim("PELNORA026_RUT"));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         else
         {
            // Company mode checks rights under AV224Pgmname, so the same redirect below carries
            // the program name instead of the fixed branch name.
            new pnuc002(context ).execute( AV224Pgmname, out  AV7ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV10ObjUsrExcluir) ;
            if ( 0 == AV8ObjUsrIncluir )
            {
               GXKey = Crypto.GetSiteKey( );
               // Same plain-text layout as the branch case: the page name, "3", a comma, then
               // AV224Pgmname, URL-encoded, before the checksum and encryption.
               GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV224Pgmname));
               CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp, 6), GXKey));
               context.wjLocDisableFrm = 1;
            }
         }
         // Fills the shared globals structure by reference, with 2 as the first argument; later
         // code reads Empsucstatus, Usrchaveparceiro and Usrtipo from it.
         new pnuc004(context ).execute( 2,  ref  AV54VariaveisGlobais) ;
         // In branch mode with Empsucstatus 3, the wizard does not open: empty return parameters
         // are set and the user return flag is raised. returnInSub is set so GXStart returns too,
         // and none of the setup below runs.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) && ( AV54VariaveisGlobais.gxTpr_Empsucstatus == 3 ) )
         {
            context.setWebReturnParms(new Object[] {});
            context.setWebReturnParmsMetadata(new Object[] {});
            context.wjLocDisableFrm = 1;
            context.nUserReturn = 1;
            returnInSub = true;
            if (true) return;
         }
         // Help tooltips are raw HTML icons whose inner span holds the text and sets its width;
         // each caption must be pushed with AssignProp so the client sees it during an AJAX
         // response.
         lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:250px;\">El campo sólo se debe llenar cuando el RUT se aprobó la emisión de CFE en producción.</span></i>";
         AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
         lblTxbajuda2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\"><span style=\"width:150px;\">El campo sólo se debe llenar cuando el RUT se aprobó la emisión de CFE en producción.</span></i>";
         AssignProp("", false, lblTxbajuda2_Internalname, "Caption", lblTxbajuda2_Caption, true);
         lblTxbajuda5_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:170px;\">El sitio informado en el campo estará siendo impreso en la representación impresa abajo del logotipo. Si no desea que el mismo sea impreso no llene el campo.</span></i>";
         AssignProp("", false, lblTxbajuda5_Internalname, "Caption", lblTxbajuda5_Caption, true);
         lblTxtajudaemailrepimpressa_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para las notas enviadas vía digitación, se imprimirá este e-mail. Para los otros conectores este e-mail se utilizará si el campo del e-mail del emisor no es completado en la integración.</span></i>";
         AssignProp("", false, lblTxtajudaemailrepimpressa_Internalname, "Caption", lblTxtajudaemailrepimpressa_Caption, true);
         // One caption is built once and shared by both white-label help labels (branch and
         // company), so the two stay identical; they are blanked later when white label does not
         // apply.
         AV153txtAjudaWL = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Activando la opción todos los usuarios vinculados a empresa/sucursal, podrán loguearse solo en el sítio correspondiente al White Label activo.</span></i>";
         lblTxtajudawl_Caption = AV153txtAjudaWL;
         AssignProp("", false, lblTxtajudawl_Internalname, "Caption", lblTxtajudawl_Caption, true);
         lblTxtajudawl2_Caption = AV153txtAjudaWL;
         AssignProp("", false, lblTxtajudawl2_Internalname, "Caption", lblTxtajudawl2_Caption, true);
         // A step of 0 means the wizard has not started, so it begins at step 1; any nonzero step
         // is kept, so a reload does not reset progress.
         if ( AV5Etapa == 0 )
         {
            AV5Etapa = 1;
            AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
         }
         // The total is fixed at 6 steps in both modes, even though branch mode relabels its
         // visible steps as 1 and 2.
         AV6TotalEtapas = 6;
         AssignAttri("", false, "AV6TotalEtapas", StringUtil.LTrimStr( (decimal)(AV6TotalEtapas), 4, 0));
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            AV22SdtBread.gxTpr_Nometelaatual = "Wizard de nueva empresa";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
         }
         else
         {
            AV22SdtBread.gxTpr_Nometelaatual = "Wizard de nueva sucursal";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
         }
         // Coming from PELNORA056 gives a single crumb that links back with this program's name,
         // encrypted. Any other origin links to pelnora020.aspx, and PELNORA010 adds a second crumb.
         if ( StringUtil.StrCmp(AV48TelaAnterior, "PELNORA056") == 0 )
         {
            // This literal is the caption of the single crumb; only Linktelaanterior1 is filled in
            // this branch.
            AV22SdtBread.gxTpr_Nometelaanterior1 = "Bienvenido a DorraVia";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
            GXKey = Crypto.GetSiteKey( );
            // Unlike the rights redirect, this plain text has no "3," parameter: it is the page
            // name followed directly by the URL-encoded program name.
            GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim(AV224Pgmname));
            AV22SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora056.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum(GXEncryptionTmp, 6), GXKey) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
         }
         else
         {
            AV22SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
            // A plain link with no encrypted parameters; the second crumb is added only for the
            // PELNORA010 origin.
            AV22SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
            if ( StringUtil.StrCmp(AV48TelaAnterior, "PELNORA010") == 0 )
            {
               AV22SdtBread.gxTpr_Nometelaanterior2 = "Lista de empresas";
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
               AV22SdtBread.gxTpr_Linktelaanterior2 = formatLink("pelnora010.aspx") ;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
            }
         }
         // The breadcrumb is serialized to XML and stored under "Bread" only after every crumb is
         // set, so anything reading the session sees the final trail for this mode and origin.
         AV23WebSession.Set("Bread", AV22SdtBread.ToXml(false, true, "", ""));
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            // Company mode hides the branch table and runs S122 for its own setup; again
            // returnInSub can stop the routine there.
            tblTblsucursal_Visible = 0;
            AssignProp("", false, tblTblsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsucursal_Visible), 5, 0), true);
            /* Execute user subroutine: S122 */
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            // Branch mode copies the RUT parameter into the editable variable and reads the
            // company name through cursor 1 with that RUT.
            AV44EmpRuc = AV112pEmpRuc;
            AssignAttri("", false, "AV44EmpRuc", AV44EmpRuc);
            /* Using cursor H004B4 */
            pr_default.execute(1, new Object[] {AV44EmpRuc});
            // A "For First" read: the loop stops at status 101 and also breaks after the first
            // row, so at most one name is read. If no row matches, AV82EmpRazSocial keeps its
            // earlier value.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A156EmpRuc = H004B4_A156EmpRuc[0];
               A810EmpRazSocial = H004B4_A810EmpRazSocial[0];
               AV82EmpRazSocial = A810EmpRazSocial;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The title joins the trimmed RUT and the company name with " - ", so a RUT with
            // trailing blanks still yields a single-spaced title.
            lblTxttitulonovaempresa_Caption = "Agregar nueva sucursal para el RUT "+StringUtil.Trim( AV44EmpRuc)+" - "+AV82EmpRazSocial;
            AssignProp("", false, lblTxttitulonovaempresa_Internalname, "Caption", lblTxttitulonovaempresa_Caption, true);
            // Branch mode relabels steps 1 and 5 as "1." and "2." and hides step labels 2 and 3
            // and the RUT table, leaving a two-step flow on screen.
            lblWizardpasso1_Caption = "1. Datos de la Sucursal";
            AssignProp("", false, lblWizardpasso1_Internalname, "Caption", lblWizardpasso1_Caption, true);
            lblWizardpasso5_Caption = "2. Usuarios";
            AssignProp("", false, lblWizardpasso5_Internalname, "Caption", lblWizardpasso5_Caption, true);
            tblTblcadastrorut_Visible = 0;
            AssignProp("", false, tblTblcadastrorut_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastrorut_Visible), 5, 0), true);
            lblWizardpasso2_Visible = 0;
            AssignProp("", false, lblWizardpasso2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWizardpasso2_Visible), 5, 0), true);
            lblWizardpasso3_Visible = 0;
            AssignProp("", false, lblWizardpasso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWizardpasso3_Visible), 5, 0), true);
         }
         // The licence-item table is hidden in both modes.
         tblTbl_licenceitem_Visible = 0;
         AssignProp("", false, tblTbl_licenceitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbl_licenceitem_Visible), 5, 0), true);
         // pnuc212 takes the partner key from the globals and returns a boolean through a
         // temporary, which becomes AV150isWLAtivo.
         GXt_boolean1 = AV150isWLAtivo;
         new pnuc212(context ).execute( AV54VariaveisGlobais.gxTpr_Usrchaveparceiro, out  GXt_boolean1) ;
         AV150isWLAtivo = GXt_boolean1;
         // White-label linking is offered only when that flag is true and the user type is "P";
         // both the branch and the company combos and their labels are shown together.
         if ( AV150isWLAtivo && ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) )
         {
            lblTxbactivarwl_Visible = 1;
            AssignProp("", false, lblTxbactivarwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl_Visible), 5, 0), true);
            cmbavVincularsucwl.Visible = 1;
            AssignProp("", false, cmbavVincularsucwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularsucwl.Visible), 5, 0), true);
            lblTxtajudawl_Visible = 1;
            AssignProp("", false, lblTxtajudawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl_Visible), 5, 0), true);
            lblTxbactivarwl2_Visible = 1;
            AssignProp("", false, lblTxbactivarwl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl2_Visible), 5, 0), true);
            cmbavVincularempresawl.Visible = 1;
            AssignProp("", false, cmbavVincularempresawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularempresawl.Visible), 5, 0), true);
            lblTxtajudawl2_Visible = 1;
            AssignProp("", false, lblTxtajudawl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl2_Visible), 5, 0), true);
         }
         else
         {
            // Otherwise every white-label control is hidden, both link values are forced to "N"
            // and both help captions are emptied, so a hidden combo cannot carry a stale "S"
            // forward.
            lblTxbactivarwl_Visible = 0;
            AssignProp("", false, lblTxbactivarwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl_Visible), 5, 0), true);
            cmbavVincularsucwl.Visible = 0;
            AssignProp("", false, cmbavVincularsucwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularsucwl.Visible), 5, 0), true);
            AV149VincularSucWL = "N";
            AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
            lblTxtajudawl_Visible = 0;
            AssignProp("", false, lblTxtajudawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl_Visible), 5, 0), true);
            lblTxtajudawl_Caption = "";
            AssignProp("", false, lblTxtajudawl_Internalname, "Caption", lblTxtajudawl_Caption, true);
            lblTxbactivarwl2_Visible = 0;
            AssignProp("", false, lblTxbactivarwl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl2_Visible), 5, 0), true);
            cmbavVincularempresawl.Visible = 0;
            AssignProp("", false, cmbavVincularempresawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularempresawl.Visible), 5, 0), true);
            AV152VincularEmpresaWL = "N";
            AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
            lblTxtajudawl2_Visible = 0;
            AssignProp("", false, lblTxtajudawl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl2_Visible), 5, 0), true);
            lblTxtajudawl2_Caption = "";
            AssignProp("", false, lblTxtajudawl2_Internalname, "Caption", lblTxtajudawl2_Caption, true);
         }
         // The resolution-data row is hidden by assigning the "displayNone" CSS class rather than
         // a Visible property.
         rowRowdatosresolucion_Class = "displayNone";
         // Both branch-code help captions hold the same HTML, one for each mode's code field; a
         // change to one needs to be copied to the other.
         lblTxtajudacodsuc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
         AssignProp("", false, lblTxtajudacodsuc_Internalname, "Caption", lblTxtajudacodsuc_Caption, true);
         lblTxtajudacodsuc2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
         AssignProp("", false, lblTxtajudacodsuc2_Internalname, "Caption", lblTxtajudacodsuc2_Caption, true);
         lblTxbajudatpemiss_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">¡El tipo de integración es utilizado para la carga de los CAE! Caso utilice más de un tipo de integración será obligatorio informar para cada nuevo CAE cual tipo de integración utilizará dito CAE.</span></i>";
         AssignProp("", false, lblTxbajudatpemiss_Internalname, "Caption", lblTxbajudatpemiss_Caption, true);
         // A blank value defaults the delete-documents option to "S"; a value already set, as on a
         // reload, is left alone.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202EmpPermiteEliminarDoc)) )
         {
            AV202EmpPermiteEliminarDoc = "S";
            AssignAttri("", false, "AV202EmpPermiteEliminarDoc", AV202EmpPermiteEliminarDoc);
         }
         // Any user type other than "A" or "P" sees that option disabled, so such users keep the
         // default or existing value.
         if ( (StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "A")!=0) && ( StringUtil.StrCmp(AV54VariaveisGlobais.gxTpr_Usrtipo, "P")!=0) )
         {
            cmbavEmppermiteeliminardoc.Enabled = 0;
            AssignProp("", false, cmbavEmppermiteeliminardoc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavEmppermiteeliminardoc.Enabled), 5, 0), true);
         }
         lblTxtajudapermiteeliminardoc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Define si la opción para eliminar documentos en estado “En digitación” estará disponible en “Acciones”, en la pantalla “Comprobantes fiscales”.</span></i>";
         AssignProp("", false, lblTxtajudapermiteeliminardoc_Internalname, "Caption", lblTxtajudapermiteeliminardoc_Caption, true);
         // "0" marks add mode for the branch-code editor; the injected editDta script sets the
         // same hidden field to "1" on the client when a row is edited.
         AV176isEdit = "0";
         AssignAttri("", false, "AV176isEdit", AV176isEdit);
         // All four emission-type flags are cleared at start, and each change is pushed to the
         // client as it is made.
         AV64TNUC007RUT.gxTpr_Empemisionbd = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
         AV64TNUC007RUT.gxTpr_Empemisionconector = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
         AV64TNUC007RUT.gxTpr_Empemisiondigitacion = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
         AV64TNUC007RUT.gxTpr_Empemisionws = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
         // Only company mode chooses the emission tables: when pnuc308.executeUdp returns true,
         // digitation, web service and connector are shown, while the database table is hidden and
         // its flag is forced to false.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
         {
            if ( new pnuc308(context).executeUdp( ) )
            {
               tblTabledigitacion_Visible = 1;
               AssignProp("", false, tblTabledigitacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledigitacion_Visible), 5, 0), true);
               tblTablews_Visible = 1;
               AssignProp("", false, tblTablews_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablews_Visible), 5, 0), true);
               tblTableconector_Visible = 1;
               AssignProp("", false, tblTableconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconector_Visible), 5, 0), true);
               tblTablebd_Visible = 0;
               AssignProp("", false, tblTablebd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebd_Visible), 5, 0), true);
               AV64TNUC007RUT.gxTpr_Empemisionbd = false;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
            }
            else
            {
               // When pnuc308.executeUdp returns false, all four tables are shown and the first
               // type label is given its caption.
               tblTabledigitacion_Visible = 1;
               AssignProp("", false, tblTabledigitacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledigitacion_Visible), 5, 0), true);
               tblTablews_Visible = 1;
               AssignProp("", false, tblTablews_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablews_Visible), 5, 0), true);
               tblTableconector_Visible = 1;
               AssignProp("", false, tblTableconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconector_Visible), 5, 0), true);
               tblTablebd_Visible = 1;
               AssignProp("", false, tblTablebd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebd_Visible), 5, 0), true);
               lblTbtpint1_Caption = "Digitación";
               AssignProp("", false, lblTbtpint1_Internalname, "Caption", lblTbtpint1_Caption, true);
            }
         }
         else
         {
            // Branch mode hides the whole emission-type row through the CSS class, so the branch
            // does not choose its own emission types here.
            rowRowtipoemissao_Class = "displayNone";
         }
      }

      /// <summary>
      /// Refresh routine. gx_refresh_fired stops a second pass once the flag is set. S132 runs
      /// first and can end the routine through returnInSub. The remaining work is split into a
      /// block that runs once, while AV175isOnce is false, and a block that runs on every refresh.
      /// </summary>
      protected void E214B2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         /* Execute user subroutine: S132 */
         S132 ();
         if (returnInSub) return;
         if ( ! AV175isOnce )
         {
            // delCod writes the chosen code into the hidden id field and fires the 'DELCODIGOSUC'
            // event, so the server handler reads the code from that field.
            lblJs_Caption = "<script>function delCod(id) { document.getElementById('"+edtavId_Internalname+"').value = id ;gx.evt.execEvt('',false,'E\\'DELCODIGOSUC\\'.',this); }</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
            // editDta fills the code, sequence and validity-date fields and locks the code input.
            // Branch mode targets the fields suffixed 1 and company mode the fields suffixed 2, so
            // the script matches the section that is visible.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112pEmpRuc)) )
            {
               lblJs2_Caption = "<script>function editDta(id,seq,editData){document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').value = id ;document.getElementById('"+edtavSeq_Internalname+"').value = seq ; console.log(editData); document.getElementById('"+edtavNewempsucfechavigencia1_Internalname+"').value = editData; document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').classList.add('ReadonlyDetalhes');document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').disabled = true;document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();}</script>";
            }
            else
            {
               lblJs2_Caption = "<script>function editDta(id,seq,editData){document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').value = id ;document.getElementById('"+edtavSeq_Internalname+"').value = seq ; console.log(editData); document.getElementById('"+edtavNewempsucfechavigencia2_Internalname+"').value = editData; document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').classList.add('ReadonlyDetalhes');document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').disabled = true;document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();}</script>";
            }
            AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
            // The flag is also written as a signed hidden token, so the once-only block is skipped
            // on later refreshes.
            AV175isOnce = true;
            AssignAttri("", false, "AV175isOnce", AV175isOnce);
            GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV175isOnce, context));
            // On the first refresh the branch-code list is emptied and stored as empty XML under
            // "CodigosSucursal"; E224B2 reads that key, so the grid starts with no rows.
            AV168SDTTNUC007CodigosSucursal.Clear();
            AV23WebSession.Set("CodigosSucursal", AV168SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12TNUC007", AV12TNUC007);
         // The certificate-type combo value is the number formatted to width 2 and trimmed, so a
         // type of 3 becomes "3", matching the combo's value text.
         cmbavTpcertificado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV61TpCertificado), 2, 0));
         AssignProp("", false, cmbavTpcertificado_Internalname, "Values", cmbavTpcertificado.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Load routine for grid 216. It rebuilds the list from the session XML instead of keeping it
      /// in memory, so the rows reflect whatever the other events last stored under
      /// "CodigosSucursal".
      /// </summary>
      private void E224B2( )
      {
         /* Load Routine */
         returnInSub = false;
         AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
         AV230GXV22 = 1;
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         while ( AV230GXV22 <= AV168SDTTNUC007CodigosSucursal.Count )
         {
            AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV230GXV22));
            // Entries with Excluir set stay in the collection but get no grid row, so a deletion
            // hides a code without removing it from the stored list.
            if ( ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
            {
               AV167EmpSucSequencial = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial;
               AV165gridEmpCodDGISucursal = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
               AV164gridEmpSucFechaVigencia = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
               // The code is printed with width 4 and no decimals, then trimmed, so code 12 gives
               // "javascript:delCod(12)", matching the delCod function added by E214B2.
               AV166delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod("+StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+")\"><span>Eliminar</span></a>";
               // editDta gets the code, the sequence (width 10) and the validity date formatted
               // with the picture "99/99/99" and quoted; code 12 with sequence 5 gives
               // editDta(12,5,'<date>').
               AV174edit = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:editDta("+StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0))+","+StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial), 10, 0))+",'"+context.localUtil.Format(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, "99/99/99")+"')\"><span>ct_Editar</span></a>";
               // wbStart is set to the grid number before sending a row, unless it holds -1, which
               // is left unchanged.
               if ( wbStart != -1 )
               {
                  wbStart = 216;
               }
               /* Send data. */
               sendrow_2162( ) ;
               // Each visible entry is sent as a data row and then as a security row, in that
               // order.
               sendsecurityrow_2162( ) ;
            }
            AV230GXV22 = (int)(AV230GXV22+1);
         }
         // The whole collection, excluded entries included, is sent back to the client after the
         // loop.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV168SDTTNUC007CodigosSucursal", AV168SDTTNUC007CodigosSucursal);
      }

      /// <summary>
      /// Handler for the form's Enter action; it runs E114B2, and the returnInSub check follows
      /// that call.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E114B2 */
         E114B2 ();
         if (returnInSub) return;
      }

   }

}
