/*
 * Runs the start phase of a page request: start formulas are prepared, the start event E204B2
 * runs, and then, only on a POST, the page state is rebuilt from the submitted form. Posted values
 * go into the page's AV variables and into three structured objects (AV64TNUC007RUT,
 * AV35PRD004SolicitaLicenca and AV32LicenceItem), and most scalar values are echoed back to the
 * client through AssignAttri. Numeric and date inputs are range-checked; a bad value queues a
 * message, moves focus to its control, sets wbErr and stores zero or DateTime.MinValue, and
 * reading then carries on. Last, a signed hash over the isOnce value is checked, and a mismatch
 * ends the request with HTTP 403. Requests that are not POST only call dynload_actions.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start-up handler for the page. The order matters: formulas, then the start event, then
		/// (on POST) the form values, then the security hash. So the start event runs before any
		/// posted value is copied in.
		/// </summary>
		protected void STRUP4B0( )
		{
			// wbGlbDoneStart is 0 only while E204B2 runs and 1 after it, so code that reads the
			// flag can tell whether the start event is still in progress.
			before_start_formulas();
			context.wbGlbDoneStart = 0;
			E204B2();
			context.wbGlbDoneStart = 1;
			// The request method is compared with "POST"; StrCmp returns 0 on a match. Every other
			// method takes the else branch, which reads nothing from the form.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Hidden fields carrying the structured objects are read first, so the
				// visible-field assignments below overwrite single properties of already populated
				// objects. AV64TNUC007RUT is read from two hidden fields, Tnuc007rut and then
				// vTNUC007RUT, in that order.
				ajax_req_read_hidden_sdt(cgiGet( "Tnuc007rut"), AV64TNUC007RUT);
				ajax_req_read_hidden_sdt(cgiGet( "Prd004solicitalicenca"), AV35PRD004SolicitaLicenca);
				ajax_req_read_hidden_sdt(cgiGet( "Licenceitem"), AV32LicenceItem);
				ajax_req_read_hidden_sdt(cgiGet( "vTNUC007RUT"), AV64TNUC007RUT);
				// Row counts for the grids suffixed 216, 353 and 511 come back as hidden numbers.
				// They are parsed by CToN with "," and "." as its separator arguments and cast to
				// int, which drops any fraction.
				nRC_GXsfl_216 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_216"), ",", "."));
				nRC_GXsfl_353 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_353"), ",", "."));
				nRC_GXsfl_511 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_511"), ",", "."));
				AV134jm = (short)(context.localUtil.CToN( cgiGet( "vJM"), ",", "."));
				// Record counts for the three sub-grids are restored the same way, so paging state
				// survives the round trip.
				subGrid3_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid3_Recordcount"), ",", "."));
				subGrid2_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid2_Recordcount"), ",", "."));
				subGrid1_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."));
				// W0375 holds the name of the web component that was embedded when the page was
				// last rendered.
				OldWebcomp1 = cgiGet( "W0375");
				// The component is rebuilt only when none is set yet and a non-blank name was
				// posted. If a component is already assigned, the posted name is ignored.
				// ComponentInit has to run before componentrestorestate so the state has an
				// initialized component to load into.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "OldWebcomp1";
					WebComp_Webcomp1_Component = OldWebcomp1;
					WebComp_Webcomp1.componentrestorestate("W0375", "");
				}
				// The message label's caption is kept across posts by sending it back as a hidden
				// value.
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				// Plain text inputs follow one pattern: copy the posted string into its variable,
				// then AssignAttri with the same name so the client-side copy matches the server
				// value.
				AV44EmpRuc = cgiGet( edtavEmpruc_Internalname);
				AssignAttri("", false, "AV44EmpRuc", AV44EmpRuc);
				AV116cpEmpNomSucursal = cgiGet( edtavCpempnomsucursal_Internalname);
				AssignAttri("", false, "AV116cpEmpNomSucursal", AV116cpEmpNomSucursal);
				// Fields bound to properties of AV64TNUC007RUT are written straight into the
				// object and get no AssignAttri of their own.
				AV64TNUC007RUT.gxTpr_Emprazsocial = cgiGet( edtavCtlemprazsocial_Internalname);
				AV117cpEmpNomComercial = cgiGet( edtavCpempnomcomercial_Internalname);
				AssignAttri("", false, "AV117cpEmpNomComercial", AV117cpEmpNomComercial);
				AV118cpEmpDomFiscal = cgiGet( edtavCpempdomfiscal_Internalname);
				AssignAttri("", false, "AV118cpEmpDomFiscal", AV118cpEmpDomFiscal);
				AV119cpEmpDepartamento = cgiGet( edtavCpempdepartamento_Internalname);
				AssignAttri("", false, "AV119cpEmpDepartamento", AV119cpEmpDepartamento);
				AV120cpEmpCidade = cgiGet( edtavCpempcidade_Internalname);
				AssignAttri("", false, "AV120cpEmpCidade", AV120cpEmpCidade);
				AV121cpEmpTelefone = cgiGet( edtavCpemptelefone_Internalname);
				AssignAttri("", false, "AV121cpEmpTelefone", AV121cpEmpTelefone);
				AV122cpEmpTelefone2 = cgiGet( edtavCpemptelefone2_Internalname);
				AssignAttri("", false, "AV122cpEmpTelefone2", AV122cpEmpTelefone2);
				AV64TNUC007RUT.gxTpr_Empgirmonemissor = cgiGet( edtavCtlempgirmonemissor_Internalname);
				AV64TNUC007RUT.gxTpr_Empemailresponsavelrut = cgiGet( edtavCtlempemailresponsavelrut_Internalname);
				AV64TNUC007RUT.gxTpr_Empsite = cgiGet( edtavCtlempsite1_Internalname);
				// For combo boxes, Name and CurrentValue are set on the control before the
				// variable is read, so the control reflects the posted choice when the page is
				// redrawn.
				cmbavCtlempcontriexonerado.Name = cmbavCtlempcontriexonerado_Internalname;
				cmbavCtlempcontriexonerado.CurrentValue = cgiGet( cmbavCtlempcontriexonerado_Internalname);
				AV64TNUC007RUT.gxTpr_Empcontriexonerado = cgiGet( cmbavCtlempcontriexonerado_Internalname);
				AV64TNUC007RUT.gxTpr_Empnormaexoneracion = cgiGet( edtavCtlempnormaexoneracion_Internalname);
				cmbavCtlempivaaldia.Name = cmbavCtlempivaaldia_Internalname;
				cmbavCtlempivaaldia.CurrentValue = cgiGet( cmbavCtlempivaaldia_Internalname);
				AV64TNUC007RUT.gxTpr_Empivaaldia = cgiGet( cmbavCtlempivaaldia_Internalname);
				// Range check for a number up to ten digits: values below 0 or above 9999999999
				// are rejected. For example, 10000000000 queues GXM_badnum against
				// CTLEMPRESNUMERO, focuses the field, sets wbErr and stores 0. A value of 123
				// passes and is cast to long. The field is parsed once for each comparison and
				// again for the assignment.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESNUMERO");
					GX_FocusControl = edtavCtlempresnumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64TNUC007RUT.gxTpr_Empresnumero = 0;
				}
				else
				{
					AV64TNUC007RUT.gxTpr_Empresnumero = (long)(context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", "."));
				}
				// Same pattern with a four-digit limit: 0 to 9999 is kept as a short, and anything
				// else stores 0 and flags wbErr.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESANO");
					GX_FocusControl = edtavCtlempresano_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64TNUC007RUT.gxTpr_Empresano = 0;
				}
				else
				{
					AV64TNUC007RUT.gxTpr_Empresano = (short)(context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", "."));
				}
				// If this comes back blank, it is filled later from its vCPBLOB_gxBlob hidden
				// companion.
				AV123cpBlob = cgiGet( edtavCpblob_Internalname);
				cmbavVincularempresawl.Name = cmbavVincularempresawl_Internalname;
				cmbavVincularempresawl.CurrentValue = cgiGet( cmbavVincularempresawl_Internalname);
				AV152VincularEmpresaWL = cgiGet( cmbavVincularempresawl_Internalname);
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
				// Checkbox values become booleans through StrToBool; no range check applies.
				AV64TNUC007RUT.gxTpr_Empemisiondigitacion = StringUtil.StrToBool( cgiGet( chkavCtlempemisiondigitacion_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionws = StringUtil.StrToBool( cgiGet( chkavCtlempemisionws_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionconector = StringUtil.StrToBool( cgiGet( chkavCtlempemisionconector_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionbd = StringUtil.StrToBool( cgiGet( chkavCtlempemisionbd_Internalname));
				// For variables that are echoed back, both branches call AssignAttri. A rejected
				// value therefore shows up on the client as "0", and an accepted one is formatted
				// by LTrimStr with width 4 and no decimals, for example 12 becomes "12".
				if ( ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal2_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal2_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNEWEMPCODDGISUCURSAL2");
					GX_FocusControl = edtavNewempcoddgisucursal2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV185newEmpCodDGISucursal2 = 0;
					AssignAttri("", false, "AV185newEmpCodDGISucursal2", StringUtil.LTrimStr( (decimal)(AV185newEmpCodDGISucursal2), 4, 0));
				}
				else
				{
					AV185newEmpCodDGISucursal2 = (short)(context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal2_Internalname), ",", "."));
					AssignAttri("", false, "AV185newEmpCodDGISucursal2", StringUtil.LTrimStr( (decimal)(AV185newEmpCodDGISucursal2), 4, 0));
				}
				// VCDate returns 0 when the posted text is not a valid date in date format 2. The
				// variable is then set to DateTime.MinValue and echoed through the "99/99/9999"
				// picture. Otherwise CToD parses it with the same format code.
				if (  context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia2_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"new Emp Suc Fecha Vigencia2"}), 1, "vNEWEMPSUCFECHAVIGENCIA2");
					GX_FocusControl = edtavNewempsucfechavigencia2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV184newEmpSucFechaVigencia2 = DateTime.MinValue;
					AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
				}
				else
				{
					AV184newEmpSucFechaVigencia2 = context.localUtil.CToD( cgiGet( edtavNewempsucfechavigencia2_Internalname), 2);
					AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
				}
				// The company code allows up to ten digits and is echoed with LTrimStr width 10.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
					GX_FocusControl = edtavEmpcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49EmpCodigo = 0;
					AssignAttri("", false, "AV49EmpCodigo", StringUtil.LTrimStr( (decimal)(AV49EmpCodigo), 10, 0));
				}
				else
				{
					AV49EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV49EmpCodigo", StringUtil.LTrimStr( (decimal)(AV49EmpCodigo), 10, 0));
				}
				// Branch data fields (names, fiscal address, department, city, phones, e-mail
				// addresses, extra info) are copied and echoed one by one with no validation.
				AV43EmpNomComercial = cgiGet( edtavEmpnomcomercial_Internalname);
				AssignAttri("", false, "AV43EmpNomComercial", AV43EmpNomComercial);
				AV87EmpNomSucursal = cgiGet( edtavEmpnomsucursal_Internalname);
				AssignAttri("", false, "AV87EmpNomSucursal", AV87EmpNomSucursal);
				AV88EmpDomFiscal = cgiGet( edtavEmpdomfiscal_Internalname);
				AssignAttri("", false, "AV88EmpDomFiscal", AV88EmpDomFiscal);
				AV83EmpDepartamento = cgiGet( edtavEmpdepartamento_Internalname);
				AssignAttri("", false, "AV83EmpDepartamento", AV83EmpDepartamento);
				AV84EmpCidade = cgiGet( edtavEmpcidade_Internalname);
				AssignAttri("", false, "AV84EmpCidade", AV84EmpCidade);
				AV85EmpTelefone = cgiGet( edtavEmptelefone_Internalname);
				AssignAttri("", false, "AV85EmpTelefone", AV85EmpTelefone);
				AV86EmpTelefone2 = cgiGet( edtavEmptelefone2_Internalname);
				AssignAttri("", false, "AV86EmpTelefone2", AV86EmpTelefone2);
				AV46EmpEmailResponsavel = cgiGet( edtavEmpemailresponsavel_Internalname);
				AssignAttri("", false, "AV46EmpEmailResponsavel", AV46EmpEmailResponsavel);
				AV127EmpSucEmlImpressao = cgiGet( edtavEmpsucemlimpressao_Internalname);
				AssignAttri("", false, "AV127EmpSucEmlImpressao", AV127EmpSucEmlImpressao);
				// If this comes back blank, it is filled later from vBLOB_gxBlob.
				AV98Blob = cgiGet( edtavBlob_Internalname);
				AV124EmpEmiInfAdicional = cgiGet( edtavEmpemiinfadicional_Internalname);
				AssignAttri("", false, "AV124EmpEmiInfAdicional", AV124EmpEmiInfAdicional);
				// Three more combos are read as strings, each with Name and CurrentValue refreshed
				// first.
				cmbavEmpcasaprincipal.Name = cmbavEmpcasaprincipal_Internalname;
				cmbavEmpcasaprincipal.CurrentValue = cgiGet( cmbavEmpcasaprincipal_Internalname);
				AV198EmpCasaPrincipal = cgiGet( cmbavEmpcasaprincipal_Internalname);
				AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
				cmbavEmppermiteeliminardoc.Name = cmbavEmppermiteeliminardoc_Internalname;
				cmbavEmppermiteeliminardoc.CurrentValue = cgiGet( cmbavEmppermiteeliminardoc_Internalname);
				AV202EmpPermiteEliminarDoc = cgiGet( cmbavEmppermiteeliminardoc_Internalname);
				AssignAttri("", false, "AV202EmpPermiteEliminarDoc", AV202EmpPermiteEliminarDoc);
				cmbavVincularsucwl.Name = cmbavVincularsucwl_Internalname;
				cmbavVincularsucwl.CurrentValue = cgiGet( cmbavVincularsucwl_Internalname);
				AV149VincularSucWL = cgiGet( cmbavVincularsucwl_Internalname);
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
				// The second branch-code input uses the same 0 to 9999 rule and echo as its
				// counterpart above.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal1_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal1_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNEWEMPCODDGISUCURSAL1");
					GX_FocusControl = edtavNewempcoddgisucursal1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV186newEmpCodDGISucursal1 = 0;
					AssignAttri("", false, "AV186newEmpCodDGISucursal1", StringUtil.LTrimStr( (decimal)(AV186newEmpCodDGISucursal1), 4, 0));
				}
				else
				{
					AV186newEmpCodDGISucursal1 = (short)(context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal1_Internalname), ",", "."));
					AssignAttri("", false, "AV186newEmpCodDGISucursal1", StringUtil.LTrimStr( (decimal)(AV186newEmpCodDGISucursal1), 4, 0));
				}
				// Same date validation as the other effective-date field, reported under
				// vNEWEMPSUCFECHAVIGENCIA1.
				if (  context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia1_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"new Emp Suc Fecha Vigencia1"}), 1, "vNEWEMPSUCFECHAVIGENCIA1");
					GX_FocusControl = edtavNewempsucfechavigencia1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV183newEmpSucFechaVigencia1 = DateTime.MinValue;
					AssignAttri("", false, "AV183newEmpSucFechaVigencia1", context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"));
				}
				else
				{
					AV183newEmpSucFechaVigencia1 = context.localUtil.CToD( cgiGet( edtavNewempsucfechavigencia1_Internalname), 2);
					AssignAttri("", false, "AV183newEmpSucFechaVigencia1", context.localUtil.Format(AV183newEmpSucFechaVigencia1, "99/99/9999"));
				}
				// The certificate type combo is converted with NumberUtil.Val, not CToN, and has
				// no range check. The result is cast to short and echoed with width 2.
				cmbavTpcertificado.Name = cmbavTpcertificado_Internalname;
				cmbavTpcertificado.CurrentValue = cgiGet( cmbavTpcertificado_Internalname);
				AV61TpCertificado = (short)(NumberUtil.Val( cgiGet( cmbavTpcertificado_Internalname), "."));
				AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
				// Mail settings (user, password, host, port, sender, SSL choice) are read here.
				// Only the port is range-checked.
				AV15UsuarioEmail = cgiGet( edtavUsuarioemail_Internalname);
				AssignAttri("", false, "AV15UsuarioEmail", AV15UsuarioEmail);
				AV51EmpEmailSenha = cgiGet( edtavEmpemailsenha_Internalname);
				AssignAttri("", false, "AV51EmpEmailSenha", AV51EmpEmailSenha);
				AV90EmpEmailHost = cgiGet( edtavEmpemailhost_Internalname);
				AssignAttri("", false, "AV90EmpEmailHost", AV90EmpEmailHost);
				// The port accepts 0 to 99999 and is stored as an int. For example, 587 is kept
				// and echoed as "587", while 100000 queues GXM_badnum for vEMPEMAILPORT and resets
				// the port to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") > Convert.ToDecimal( 99999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPEMAILPORT");
					GX_FocusControl = edtavEmpemailport_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV93EmpEmailPort = 0;
					AssignAttri("", false, "AV93EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV93EmpEmailPort), 5, 0));
				}
				else
				{
					AV93EmpEmailPort = (int)(context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", "."));
					AssignAttri("", false, "AV93EmpEmailPort", StringUtil.LTrimStr( (decimal)(AV93EmpEmailPort), 5, 0));
				}
				AV91EmpEmailRemetente = cgiGet( edtavEmpemailremetente_Internalname);
				AssignAttri("", false, "AV91EmpEmailRemetente", AV91EmpEmailRemetente);
				cmbavEmpemailssl.Name = cmbavEmpemailssl_Internalname;
				cmbavEmpemailssl.CurrentValue = cgiGet( cmbavEmpemailssl_Internalname);
				AV94EmpEmailSSL = cgiGet( cmbavEmpemailssl_Internalname);
				AssignAttri("", false, "AV94EmpEmailSSL", AV94EmpEmailSSL);
				// Three properties of the license request object come from visible fields and are
				// not echoed.
				AV35PRD004SolicitaLicenca.gxTpr_Partnerid = cgiGet( edtavCtlpartnerid_Internalname);
				AV35PRD004SolicitaLicenca.gxTpr_Personname = cgiGet( edtavCtlpersonname_Internalname);
				AV35PRD004SolicitaLicenca.gxTpr_Personemail = cgiGet( edtavCtlpersonemail_Internalname);
				// The license key is kept as a plain string and echoed.
				AV129EmpChvLicenca = cgiGet( edtavEmpchvlicenca_Internalname);
				AssignAttri("", false, "AV129EmpChvLicenca", AV129EmpChvLicenca);
				cmbavAmbiente.Name = cmbavAmbiente_Internalname;
				cmbavAmbiente.CurrentValue = cgiGet( cmbavAmbiente_Internalname);
				// The environment combo is parsed with NumberUtil.Val into a short and echoed with
				// StringUtil.Str at length 1, not with LTrimStr.
				AV36Ambiente = (short)(NumberUtil.Val( cgiGet( cmbavAmbiente_Internalname), "."));
				AssignAttri("", false, "AV36Ambiente", StringUtil.Str( (decimal)(AV36Ambiente), 1, 0));
				// License item properties are copied as strings, including Licenseqtd, which is
				// not converted to a number.
				AV32LicenceItem.gxTpr_Customerid = cgiGet( edtavCtlcustomerid_Internalname);
				AV32LicenceItem.gxTpr_Customername = cgiGet( edtavCtlcustomername_Internalname);
				AV32LicenceItem.gxTpr_Customercnpj = cgiGet( edtavCtlcustomercnpj_Internalname);
				AV32LicenceItem.gxTpr_Licenseqtd = cgiGet( edtavCtllicenseqtd_Internalname);
				// This code field uses the same ten-digit rule and echo as the company code above.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavDempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavDempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDEMPCODIGO");
					GX_FocusControl = edtavDempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV77dEmpCodigo = 0;
					AssignAttri("", false, "AV77dEmpCodigo", StringUtil.LTrimStr( (decimal)(AV77dEmpCodigo), 10, 0));
				}
				else
				{
					AV77dEmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavDempcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV77dEmpCodigo", StringUtil.LTrimStr( (decimal)(AV77dEmpCodigo), 10, 0));
				}
				AV147dEmpNomSucursal = cgiGet( edtavDempnomsucursal_Internalname);
				AssignAttri("", false, "AV147dEmpNomSucursal", AV147dEmpNomSucursal);
				AV81dEmpRuc = cgiGet( edtavDempruc_Internalname);
				AssignAttri("", false, "AV81dEmpRuc", AV81dEmpRuc);
				// Four-digit range, like the other branch codes.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavDempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavDempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDEMPCODDGISUCURSAL");
					GX_FocusControl = edtavDempcoddgisucursal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV78dEmpCodDGISucursal = 0;
					AssignAttri("", false, "AV78dEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV78dEmpCodDGISucursal), 4, 0));
				}
				else
				{
					AV78dEmpCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavDempcoddgisucursal_Internalname), ",", "."));
					AssignAttri("", false, "AV78dEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV78dEmpCodDGISucursal), 4, 0));
				}
				// Status, e-mail and access key for the same record are copied and echoed without
				// validation.
				AV154dStatusLicenca = cgiGet( edtavDstatuslicenca_Internalname);
				AssignAttri("", false, "AV154dStatusLicenca", AV154dStatusLicenca);
				AV79dEmpEmailResponsavel = cgiGet( edtavDempemailresponsavel_Internalname);
				AssignAttri("", false, "AV79dEmpEmailResponsavel", AV79dEmpEmailResponsavel);
				AV80dEmpChaveAcesso = cgiGet( edtavDempchaveacesso_Internalname);
				AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
				// Two flags are parsed with StrToBool and echoed as booleans.
				AV21Terminou = StringUtil.StrToBool( cgiGet( chkavTerminou_Internalname));
				AssignAttri("", false, "AV21Terminou", AV21Terminou);
				AV89isPassaRUT = StringUtil.StrToBool( cgiGet( chkavIspassarut_Internalname));
				AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
				// The total-steps and current-step inputs are each checked against 0 to 9999
				// separately. Nothing here requires the current step to be at most the total.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavTotaletapas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavTotaletapas_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALETAPAS");
					GX_FocusControl = edtavTotaletapas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6TotalEtapas = 0;
					AssignAttri("", false, "AV6TotalEtapas", StringUtil.LTrimStr( (decimal)(AV6TotalEtapas), 4, 0));
				}
				else
				{
					AV6TotalEtapas = (short)(context.localUtil.CToN( cgiGet( edtavTotaletapas_Internalname), ",", "."));
					AssignAttri("", false, "AV6TotalEtapas", StringUtil.LTrimStr( (decimal)(AV6TotalEtapas), 4, 0));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vETAPA");
					GX_FocusControl = edtavEtapa_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5Etapa = 0;
					AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
				}
				else
				{
					AV5Etapa = (short)(context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", "."));
					AssignAttri("", false, "AV5Etapa", StringUtil.LTrimStr( (decimal)(AV5Etapa), 4, 0));
				}
				// id and isEdit are kept as strings, so no numeric or boolean check is made on
				// them.
				AV173id = cgiGet( edtavId_Internalname);
				AssignAttri("", false, "AV173id", AV173id);
				AV176isEdit = cgiGet( edtavIsedit_Internalname);
				AssignAttri("", false, "AV176isEdit", AV176isEdit);
				// The sequence number follows the same four-digit rule, reported under vSEQ.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) ) || ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSEQ");
					GX_FocusControl = edtavSeq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV177seq = 0;
					AssignAttri("", false, "AV177seq", StringUtil.LTrimStr( (decimal)(AV177seq), 4, 0));
				}
				else
				{
					AV177seq = (short)(context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", "."));
					AssignAttri("", false, "AV177seq", StringUtil.LTrimStr( (decimal)(AV177seq), 4, 0));
				}
				// Besides echoing isOnce, a signed token for its value is written to the
				// gxhash_vISONCE hidden field for the next round trip.
				AV175isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
				AssignAttri("", false, "AV175isOnce", AV175isOnce);
				GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV175isOnce, context));
				/* Read saved values. */
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123cpBlob)) )
				{
					// GXCCtlgxBlob holds the name of the hidden field to read. It is reused for
					// both blob fallbacks, so it ends up holding the last name assigned.
					GXCCtlgxBlob = "vCPBLOB_gxBlob";
					AV123cpBlob = cgiGet( GXCCtlgxBlob);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV98Blob)) )
				{
					GXCCtlgxBlob = "vBLOB_gxBlob";
					AV98Blob = cgiGet( GXCCtlgxBlob);
				}
				// The hash check covers the site key, a fixed salt and the isOnce value. The
				// contents of forbiddenHiddens, serialized with ToString, must match the posted
				// hsh under that key.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPELNORA026");
				// isOnce is read and re-signed once more right before it is added to the hashed
				// set, so the value checked is exactly the posted one, stored in the
				// "True"/"False" form produced by BoolToStr.
				AV175isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
				AssignAttri("", false, "AV175isOnce", AV175isOnce);
				GxWebStd.gx_hidden_field( context, "gxhash_vISONCE", GetSecureSignedToken( "", AV175isOnce, context));
				forbiddenHiddens.Add("isOnce", StringUtil.BoolToStr( AV175isOnce));
				hsh = cgiGet( "hsh");
				// On a mismatch, the checked values are logged as JSON, GxWebError is set, and the
				// response gets status 403 with a short HTML body. The method then returns.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("pelnora026:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Without a POST, there are no form values or hash to check, so only
				// dynload_actions runs.
				dynload_actions( ) ;
			}
		}
	}
}
