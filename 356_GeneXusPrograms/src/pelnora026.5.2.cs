/*
 * Runs the start, refresh and grid-load events of a wizard page that registers either a new
 * company RUT or, when AV112pEmpRuc is filled, a new branch under an existing RUT. GXStart runs
 * E204B2, which checks insert rights through pnuc002, loads global user data through pnuc004,
 * builds the breadcrumb and saves it in the web session, and shows or hides steps, tables and
 * white-label controls by mode and user. E214B2 runs its body once while gx_refresh_fired is set;
 * on first use it injects the client scripts delCod and editDta and empties the "CodigosSucursal"
 * session collection. E224B2 reads that collection back and sends one grid row per item not marked
 * Excluir. State passes through returnInSub, the web session and the AV fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event entry. The returnInSub check after E204B2 stops further work when the event
		/// ended early, for example on the return to the caller in branch mode.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E204B2 */
			E204B2 ();
			if (returnInSub) return;
		}

		protected void E204B2( )
		{
			// A filled AV112pEmpRuc means a branch is being added to an existing RUT. In that case
			// rights are looked up under the fixed name "PELNORA026_RUT" instead of this program's
			// name.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 ) )
			{
				// pnuc002 returns four right flags (consult, insert, alter, delete) for the given
				// name; only the insert flag is tested here.
				new pnuc002(context ).execute( "PELNORA026_RUT", out  AV7ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV10ObjUsrExcluir) ;
				// With no insert right, the user is sent to pelnora004 with the value 3 and the
				// object name. The query string carries a 6-character checksum and is encrypted
				// with the site key. Execution goes on after the redirect, and wjLocDisableFrm
				// only disables the form.
				if ( AV8ObjUsrIncluir == 0 )
				{
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim("PELNORA026_RUT"));
					CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
					context.wjLocDisableFrm = 1;
				}
			}
			else
			{
				// Without a RUT parameter the rights are looked up under this program's own name,
				// and that name is the one passed to pelnora004 when the insert flag is 0.
				new pnuc002(context ).execute( AV223Pgmname, out  AV7ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV10ObjUsrExcluir) ;
				if ( AV8ObjUsrIncluir == 0 )
				{
					GXKey = Crypto.GetSiteKey( );
					GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(3,1,0)) + "," + UrlEncode(StringUtil.RTrim( AV223Pgmname));
					CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
					context.wjLocDisableFrm = 1;
				}
			}
			// pnuc004 is called with 2 and fills AV54VariaveisGlobais by ref; its EmpSucStatus,
			// partner key and user type drive the branches below.
			new pnuc004(context ).execute(  2, ref  AV54VariaveisGlobais) ;
			// In branch mode with EmpSucStatus 3 the page returns to its caller with no
			// parameters. Setting returnInSub makes GXStart stop, so no captions, breadcrumb or
			// visibility are set.
			if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 ) && ( AV54VariaveisGlobais.gxTpr_Empsucstatus == 3 ) )
			{
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = (short)(1);
				returnInSub = true;
				if (true) return;
			}
			// Each help tooltip is an HTML caption. The field is set first and AssignProp then
			// sends it to the client, the same pairing used for every control below.
			this.lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:250px;\">El campo sólo se debe llenar cuando el RUT se aprobó la emisión de CFE en producción.</span></i>";
			AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
			this.lblTxbajuda2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\"><span style=\"width:150px;\">El campo sólo se debe llenar cuando el RUT se aprobó la emisión de CFE en producción.</span></i>";
			AssignProp("", false, lblTxbajuda2_Internalname, "Caption", lblTxbajuda2_Caption, true);
			this.lblTxbajuda5_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\"><span style=\"width:170px;\">El sitio informado en el campo estará siendo impreso en la representación impresa abajo del logotipo. Si no desea que el mismo sea impreso no llene el campo.</span></i>";
			AssignProp("", false, lblTxbajuda5_Internalname, "Caption", lblTxbajuda5_Caption, true);
			this.lblTxtajudaemailrepimpressa_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para las notas enviadas vía digitación, se imprimirá este e-mail. Para los otros conectores este e-mail se utilizará si el campo del e-mail del emisor no es completado en la integración.</span></i>";
			AssignProp("", false, lblTxtajudaemailrepimpressa_Internalname, "Caption", lblTxtajudaemailrepimpressa_Caption, true);
			// One white-label help text is shared by both white-label help labels, so the two stay
			// identical.
			AV153txtAjudaWL = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Activando la opción todos los usuarios vinculados a empresa/sucursal, podrán loguearse solo en el sítio correspondiente al White Label activo.</span></i>";
			this.lblTxtajudawl_Caption = AV153txtAjudaWL;
			AssignProp("", false, lblTxtajudawl_Internalname, "Caption", lblTxtajudawl_Caption, true);
			this.lblTxtajudawl2_Caption = AV153txtAjudaWL;
			AssignProp("", false, lblTxtajudawl2_Internalname, "Caption", lblTxtajudawl2_Caption, true);
			// An AV5Etapa of 0 means no step is set yet, so the wizard starts at step 1; a nonzero
			// step is kept. The total is fixed at 6 in both modes.
			if ( AV5Etapa == 0 )
			{
				AV5Etapa = 1;
				AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
			}
			AV6TotalEtapas = 6;
			AssignAttri("", false, "AV6TotalEtapas", StringUtil.LTrimStr( (decimal)(AV6TotalEtapas), 4, 0));
			// The breadcrumb's current-screen title depends only on the mode: new company without
			// a RUT, new branch with one.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 )
			{
				AV22SdtBread.gxTpr_Nometelaatual = "Wizard de nueva empresa";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			}
			else
			{
				AV22SdtBread.gxTpr_Nometelaatual = "Wizard de nueva sucursal";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			}
			// The breadcrumb parent depends on the calling screen. PELNORA056 links back there with
			// this program's name encrypted. Any other caller links to the control panel, and
			// PELNORA010 also adds the company list as a second level.
			if ( StringUtil.StrCmp(AV48TelaAnterior, "PELNORA056") == 0 )
			{
				AV22SdtBread.gxTpr_Nometelaanterior1 = "Bienvenido a DorraVia";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora056.aspx"+UrlEncode(StringUtil.RTrim( AV223Pgmname));
				AV22SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora056.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
			}
			else
			{
				AV22SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV22SdtBread", AV22SdtBread);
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
			// The breadcrumb is serialized to XML under the session key "Bread" only after all its
			// levels are set, so the stored copy matches what was sent to the client. S112 runs
			// next, and returnInSub can end the event there.
			AV23WebSession.Set("Bread", AV22SdtBread.ToXml(false, true, "SDTBread", ""));
			S112 ();
			if (returnInSub) return;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 )
			{
				// New-company mode hides the branch table and runs S122, whose result may also end
				// the event.
				tblTblsucursal_Visible = 0;
				AssignProp("", false, tblTblsucursal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsucursal_Visible), 5, 0), true);
				S122 ();
				if (returnInSub) return;
			}
			else
			{
				// The RUT parameter is copied into AV44EmpRuc, which is both shown on the page and
				// used as the cursor key.
				AV44EmpRuc = AV112pEmpRuc;
				AssignAttri("", false, "AV44EmpRuc", AV44EmpRuc);
				/* Using cursor H004B4 */
				pr_default.execute(1, new Object[] {AV44EmpRuc});
				// Status 101 ends the loop when no row is left. The loop breaks after the first
				// row, so only the first match's business name is used; if none is found
				// AV82EmpRazSocial keeps its earlier value.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = H004B4_A156EmpRuc[0];
					A810EmpRazSocial = H004B4_A810EmpRazSocial[0];
					AV82EmpRazSocial = A810EmpRazSocial;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// The title is "Agregar nueva sucursal para el RUT " plus the trimmed RUT, " - "
				// and the business name, e.g. RUT "123  " and name "X" give "...RUT 123 - X".
				this.lblTxttitulonovaempresa_Caption = "Agregar nueva sucursal para el RUT " + StringUtil.Trim( AV44EmpRuc) + " - " + AV82EmpRazSocial;
				AssignProp("", false, lblTxttitulonovaempresa_Internalname, "Caption", lblTxttitulonovaempresa_Caption, true);
				// Branch mode relabels wizard steps 1 and 5 as "1." and "2." and hides the RUT
				// registration table and the step 2 and step 3 labels, leaving only branch data
				// and users.
				this.lblWizardpasso1_Caption = "1. Datos de la Sucursal";
				AssignProp("", false, lblWizardpasso1_Internalname, "Caption", lblWizardpasso1_Caption, true);
				this.lblWizardpasso5_Caption = "2. Usuarios";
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
			// pnuc212 reports through the temporary GXt_boolean1 whether white label is active for
			// the user's partner key.
			GXt_boolean1 = AV150isWLAtivo;
			new pnuc212(context ).execute( AV54VariaveisGlobais.gxTpr_Usrchaveparceiro, out  GXt_boolean1) ;
			AV150isWLAtivo = GXt_boolean1;
			// White-label controls are shown only when white label is active and the user type is
			// "P". Otherwise they are hidden, their help captions emptied and both link flags set
			// to "N", so the hidden combos hold "N" rather than an earlier choice.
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
				lblTxbactivarwl_Visible = 0;
				AssignProp("", false, lblTxbactivarwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl_Visible), 5, 0), true);
				cmbavVincularsucwl.Visible = 0;
				AssignProp("", false, cmbavVincularsucwl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularsucwl.Visible), 5, 0), true);
				AV149VincularSucWL = "N";
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
				lblTxtajudawl_Visible = 0;
				AssignProp("", false, lblTxtajudawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl_Visible), 5, 0), true);
				this.lblTxtajudawl_Caption = "";
				AssignProp("", false, lblTxtajudawl_Internalname, "Caption", lblTxtajudawl_Caption, true);
				lblTxbactivarwl2_Visible = 0;
				AssignProp("", false, lblTxbactivarwl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbactivarwl2_Visible), 5, 0), true);
				cmbavVincularempresawl.Visible = 0;
				AssignProp("", false, cmbavVincularempresawl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavVincularempresawl.Visible), 5, 0), true);
				AV152VincularEmpresaWL = "N";
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
				lblTxtajudawl2_Visible = 0;
				AssignProp("", false, lblTxtajudawl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudawl2_Visible), 5, 0), true);
				this.lblTxtajudawl2_Caption = "";
				AssignProp("", false, lblTxtajudawl2_Internalname, "Caption", lblTxtajudawl2_Caption, true);
			}
			// The resolution data row is hidden through the CSS class displayNone rather than a
			// Visible property.
			rowRowdatosresolucion_Class = "displayNone";
			this.lblTxtajudacodsuc_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
			AssignProp("", false, lblTxtajudacodsuc_Internalname, "Caption", lblTxtajudacodsuc_Caption, true);
			this.lblTxtajudacodsuc2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Para verificar los códigos de la casa principal/sucursal debe ingresar en los Servicios en Línea de DGI <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">(https://servicios.dgi.gub.uy/)</a> en la opción “Registro Único Tributario > Consulta de Datos > Consulta de datos de Entidades”. Ahí tendrá las informaciones de los códigos de cada sucursal y también la Fecha de Vigencia. Recomendamos que todos los códigos de esa sucursal sean registrados, incluso los antiguos.</span></i>";
			AssignProp("", false, lblTxtajudacodsuc2_Internalname, "Caption", lblTxtajudacodsuc2_Caption, true);
			this.lblTxbajudatpemiss_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto bcontexto-left\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">¡El tipo de integración es utilizado para la carga de los CAE! Caso utilice más de un tipo de integración será obligatorio informar para cada nuevo CAE cual tipo de integración utilizará dito CAE.</span></i>";
			AssignProp("", false, lblTxbajudatpemiss_Internalname, "Caption", lblTxbajudatpemiss_Caption, true);
			// AV176isEdit starts at "0"; the editDta client script set in E214B2 writes '1' into
			// the same field when a code is picked for editing.
			AV176isEdit = "0";
			AssignAttri("", false, "AV176isEdit", AV176isEdit);
			// All four emission-type flags of AV64TNUC007RUT start false, and each change is sent
			// to the client.
			AV64TNUC007RUT.gxTpr_Empemisionbd = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
			AV64TNUC007RUT.gxTpr_Empemisionconector = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
			AV64TNUC007RUT.gxTpr_Empemisiondigitacion = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
			AV64TNUC007RUT.gxTpr_Empemisionws = false;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV64TNUC007RUT", AV64TNUC007RUT);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 )
			{
				// In new-company mode pnuc308 decides the visible emission types. When it returns
				// true, digitación, web service and connector are shown, the database table is
				// hidden and its flag is set false again; otherwise all four are shown and the
				// first type label reads "Digitación".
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
					tblTabledigitacion_Visible = 1;
					AssignProp("", false, tblTabledigitacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledigitacion_Visible), 5, 0), true);
					tblTablews_Visible = 1;
					AssignProp("", false, tblTablews_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablews_Visible), 5, 0), true);
					tblTableconector_Visible = 1;
					AssignProp("", false, tblTableconector_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconector_Visible), 5, 0), true);
					tblTablebd_Visible = 1;
					AssignProp("", false, tblTablebd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebd_Visible), 5, 0), true);
					this.lblTbtpint1_Caption = "Digitación";
					AssignProp("", false, lblTbtpint1_Internalname, "Caption", lblTbtpint1_Caption, true);
				}
			}
			else
			{
				// Branch mode hides the whole emission-type row by CSS class, so no type flag is
				// shown to the user.
				rowRowtipoemissao_Class = "displayNone";
			}
		}

		/// <summary>
		/// Refresh event. gx_refresh_fired makes the body run at most once while the flag stays
		/// set; S132 runs first and can end the event through returnInSub.
		/// </summary>
		protected void E214B2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			S132 ();
			if (returnInSub) return;
			// AV175isOnce keeps the scripts and the collection reset to the first refresh; it is
			// sent to the client so later refreshes skip this block.
			if ( ! AV175isOnce )
			{
				// delCod writes the picked code into the Id field and fires the DELCODIGOSUC
				// event, so that event reads the code from that field, not from an argument.
				this.lblJs_Caption = "<script>function delCod(id) { document.getElementById('" + edtavId_Internalname + "').value = id ;gx.evt.execEvt('',false,'E\\'DELCODIGOSUC\\'.',this); }</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
				// editDta fills the "1" code and date fields in branch mode and the "2" fields in
				// new-company mode. Otherwise the two scripts match: they set isedit to '1', fill
				// code, sequence and date, make the code field read-only and disabled, and rename
				// the button to "Cambiar".
				if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV112pEmpRuc), "") == 0 ) )
				{
					this.lblJs2_Caption = "<script>function editDta(id,seq,editData){document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').value = id ;document.getElementById('"+edtavSeq_Internalname+"').value = seq ; console.log(editData); document.getElementById('"+edtavNewempsucfechavigencia1_Internalname+"').value = editData; document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').classList.add('ReadonlyDetalhes');document.getElementById('"+edtavNewempcoddgisucursal1_Internalname+"').disabled = true;document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();}</script>";
					AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
				}
				else
				{
					this.lblJs2_Caption = "<script>function editDta(id,seq,editData){document.getElementById('"+edtavIsedit_Internalname+"').value = '1'; document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').value = id ;document.getElementById('"+edtavSeq_Internalname+"').value = seq ; console.log(editData); document.getElementById('"+edtavNewempsucfechavigencia2_Internalname+"').value = editData; document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').classList.add('ReadonlyDetalhes');document.getElementById('"+edtavNewempcoddgisucursal2_Internalname+"').disabled = true;document.getElementById('"+bttBtnnewcoddgisuc_Internalname+"').value = 'Cambiar'; document.getElementById('vNEWEMPSUCFECHAVIGENCIA').focus();}</script>";
					AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
				}
				AV175isOnce = true;
				AssignAttri("", false, "AV175isOnce", AV175isOnce);
				// The collection is emptied and saved empty to the session, so codes left from an
				// earlier use of the page are not shown in the grid.
				AV168SDTTNUC007CodigosSucursal.Clear();
				AV23WebSession.Set("CodigosSucursal", AV168SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
			}
		}

		/// <summary>
		/// Grid load. The collection is rebuilt on every call from the session XML under
		/// "CodigosSucursal", so the session copy, not the field, is what the grid shows.
		/// </summary>
		private void E224B2( )
		{
			AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV168SDTTNUC007CodigosSucursal.FromXml(AV23WebSession.Get("CodigosSucursal"), null, "SDTTNUC007CodigosSucursal", "");
			// AV229GXV22 is a 1-based index running up to Count; an empty or missing collection
			// sends no rows.
			AV229GXV22 = 1;
			while ( AV229GXV22 <= AV168SDTTNUC007CodigosSucursal.Count )
			{
				AV171SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV168SDTTNUC007CodigosSucursal.Item(AV229GXV22));
				// Items marked Excluir stay in the collection but are not sent as rows.
				if ( ! AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
				{
					AV167EmpSucSequencial = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial;
					AV165gridEmpCodDGISucursal = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
					AV164gridEmpSucFechaVigencia = AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
					// The delete link passes the DGI code through Str with 4 digits and then Trim,
					// e.g. code 7 gives "   7", then "7", and the link calls delCod(7).
					AV166delCod = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:delCod(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + ")\"><span>Eliminar</span></a>";
					// The edit link passes the code, the sequence (Str with 10 digits, trimmed)
					// and the validity date in the 99/99/99 picture as a quoted string, matching
					// editDta(id, seq, editData), e.g. code 7 and sequence 3 give
					// editDta(7,3,'...').
					AV174edit = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:editDta(" + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi), 4, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial), 10, 0)) + ",'" + context.localUtil.Format(AV171SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia, "99/99/99") + "')\"><span>ct_Editar</span></a>";
					// A wbStart of -1 is left unchanged; any other value becomes 216. Each visible
					// item then sends its data row followed by its security token row.
					if ( ! ( wbStart == -1 ) )
					{
						wbStart = 216;
					}
					/* Send data. */
					sendrow_2162( ) ;
					/* Send secutiry token */
					sendsecurityrow_2162( ) ;
				}
				// The index goes up for every item, including skipped ones, so each item is
				// visited once.
				AV229GXV22 = (int)(AV229GXV22+1);
			}
		}

		/// <summary>
		/// Enter event entry: runs E114B2, and the returnInSub check stops further work when it
		/// ends early.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E114B2 */
			E114B2 ();
			if (returnInSub) return;
		}

	}

}
