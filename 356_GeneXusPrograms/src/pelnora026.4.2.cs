/*
 * Reads the submitted state of a large web form (company data, branches, mail settings, licensing
 * and a step counter) back into page variables when a request arrives. STRUP4B0 first runs the
 * stand-alone formulas and the start event. Then, only for POST requests, it rebuilds structured
 * hidden values, grid row counts and an embedded web component, and copies each input control into
 * its variable or into a property of a structured object. Numeric inputs are range-checked and
 * date inputs validated; a failure queues a message, moves focus, sets wbErr and stores zero or
 * the minimum date. Finally it recovers blob values from hidden fields and checks a keyed hash
 * over the isOnce flag, answering 403 Forbidden when it does not match. Other request methods only
 * run dynload_actions.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pelnora026 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the start phase of a request, then loads posted values. All results are left in
		/// shared page state: the AV variables, wbErr, GX_FocusControl and GxWebError. Every field
		/// is read even after an earlier one fails validation, so one bad input does not stop the
		/// others from being loaded.
		/// </summary>
		protected void STRUP4B0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while the start event E204B2 runs and is set to 1 right after it
			// returns, so it tells whether the start phase has finished. The stand-alone formulas
			// run before this, so the event sees their results.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E204B2 */
			E204B2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries control values to read back; any other method takes the else
			// branch and reads nothing from the form.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// Hidden serialized values are loaded into the structured objects before the
				// visible controls are read, because later lines overwrite single properties of
				// these same objects.
				ajax_req_read_hidden_sdt(cgiGet("Tnuc007rut"), AV64TNUC007RUT);
				ajax_req_read_hidden_sdt(cgiGet("Prd004solicitalicenca"), AV35PRD004SolicitaLicenca);
				ajax_req_read_hidden_sdt(cgiGet("Licenceitem"), AV32LicenceItem);
				// AV64TNUC007RUT is filled a second time from another hidden field; whatever this
				// second read sets is applied over the result of the first.
				ajax_req_read_hidden_sdt(cgiGet("vTNUC007RUT"), AV64TNUC007RUT);
				// Row counts of the three grids are parsed as decimals and truncated to int by the
				// cast.
				nRC_GXsfl_216 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_216"), ",", "."));
				nRC_GXsfl_347 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_347"), ",", "."));
				nRC_GXsfl_505 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_505"), ",", "."));
				AV134jm = (short)(context.localUtil.CToN( cgiGet( "vJM"), ",", "."));
				// W0369 holds the name of the component that was shown in the embedded area. If
				// the server-side slot is empty but the client sent a name, the component is
				// recreated, initialised and then has its state restored, in that order, so the
				// restore acts on an initialised instance.
				OldWebcomp1 = cgiGet( "W0369");
				if ( String.IsNullOrEmpty(StringUtil.RTrim( WebComp_Webcomp1_Component)) && ! String.IsNullOrEmpty(StringUtil.RTrim( OldWebcomp1)) )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", OldWebcomp1, new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "OldWebcomp1";
					WebComp_Webcomp1_Component = OldWebcomp1;
					WebComp_Webcomp1.componentrestorestate("W0369", "");
				}
				/* Read variables values. */
				lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
				AV44EmpRuc = cgiGet( edtavEmpruc_Internalname);
				AssignAttri("", false, "AV44EmpRuc", AV44EmpRuc);
				AV116cpEmpNomSucursal = cgiGet( edtavCpempnomsucursal_Internalname);
				AssignAttri("", false, "AV116cpEmpNomSucursal", AV116cpEmpNomSucursal);
				// Some values go directly into properties of AV64TNUC007RUT instead of separate
				// variables, so the object carries the edited values onward.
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
				// For each combo box the control's Name and CurrentValue are set from the post
				// before its variable is assigned, so the control keeps the selected value.
				cmbavCtlempcontriexonerado.Name = cmbavCtlempcontriexonerado_Internalname;
				cmbavCtlempcontriexonerado.CurrentValue = cgiGet( cmbavCtlempcontriexonerado_Internalname);
				AV64TNUC007RUT.gxTpr_Empcontriexonerado = cgiGet( cmbavCtlempcontriexonerado_Internalname);
				AV64TNUC007RUT.gxTpr_Empnormaexoneracion = cgiGet( edtavCtlempnormaexoneracion_Internalname);
				cmbavCtlempivaaldia.Name = cmbavCtlempivaaldia_Internalname;
				cmbavCtlempivaaldia.CurrentValue = cgiGet( cmbavCtlempivaaldia_Internalname);
				AV64TNUC007RUT.gxTpr_Empivaaldia = cgiGet( cmbavCtlempivaaldia_Internalname);
				// Range pattern used for numeric fields: the text is parsed twice, and a value
				// below 0 or above the field's maximum (here 9999999999) adds a GXM_badnum message
				// tied to the control, moves focus there, sets wbErr and stores 0. For example,
				// 12345678901 fails and leaves Empresnumero at 0, while 42 is stored as 42.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPRESNUMERO");
					GX_FocusControl = edtavCtlempresnumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// Storing 0 means code that runs later sees a neutral value instead of the
					// rejected input.
					AV64TNUC007RUT.gxTpr_Empresnumero = 0;
				}
				else
				{
					AV64TNUC007RUT.gxTpr_Empresnumero = (long)(context.localUtil.CToN( cgiGet( edtavCtlempresnumero_Internalname), ",", "."));
				}
				// Same check with a four-digit limit, so 0 to 9999 is accepted; anything else sets
				// Empresano to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtlempresano_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				// The blob control can post an empty value; the fallback further down then takes
				// the value from its hidden field.
				AV123cpBlob = cgiGet( edtavCpblob_Internalname);
				cmbavVincularempresawl.Name = cmbavVincularempresawl_Internalname;
				cmbavVincularempresawl.CurrentValue = cgiGet( cmbavVincularempresawl_Internalname);
				AV152VincularEmpresaWL = cgiGet( cmbavVincularempresawl_Internalname);
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
				// Check boxes are turned into booleans with StrToBool; they have no range check.
				AV64TNUC007RUT.gxTpr_Empemisiondigitacion = StringUtil.StrToBool( cgiGet( chkavCtlempemisiondigitacion_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionws = StringUtil.StrToBool( cgiGet( chkavCtlempemisionws_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionconector = StringUtil.StrToBool( cgiGet( chkavCtlempemisionconector_Internalname));
				AV64TNUC007RUT.gxTpr_Empemisionbd = StringUtil.StrToBool( cgiGet( chkavCtlempemisionbd_Internalname));
				// Same range check with a limit of 9999. The value sent back to the client is
				// formatted with LTrimStr at four digits and no decimals.
				if ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal2_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal2_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				// VCDate returns 0 when the text is not a valid date in the format chosen by the
				// second argument. The GXM_faildate message is given the field's display label,
				// and the variable is set to DateTime.MinValue so no partial date is kept.
				if ( context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia2_Internalname), 2) == 0 )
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
					// A valid date is converted with the same format argument used by the check
					// and echoed to the client formatted as 99/99/9999.
					AV184newEmpSucFechaVigencia2 = context.localUtil.CToD( cgiGet( edtavNewempsucfechavigencia2_Internalname), 2);
					AssignAttri("", false, "AV184newEmpSucFechaVigencia2", context.localUtil.Format(AV184newEmpSucFechaVigencia2, "99/99/9999"));
				}
				// Company code accepts 0 to 9999999999 and is kept as a long, so it can hold
				// values beyond the int range.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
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
				// Plain text inputs are copied as posted, with no length or format check here.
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
				AV98Blob = cgiGet( edtavBlob_Internalname);
				AV124EmpEmiInfAdicional = cgiGet( edtavEmpemiinfadicional_Internalname);
				AssignAttri("", false, "AV124EmpEmiInfAdicional", AV124EmpEmiInfAdicional);
				cmbavEmpcasaprincipal.Name = cmbavEmpcasaprincipal_Internalname;
				cmbavEmpcasaprincipal.CurrentValue = cgiGet( cmbavEmpcasaprincipal_Internalname);
				// Combo values that are kept as text are copied as posted, with no check against
				// the listed options.
				AV198EmpCasaPrincipal = cgiGet( cmbavEmpcasaprincipal_Internalname);
				AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
				cmbavVincularsucwl.Name = cmbavVincularsucwl_Internalname;
				cmbavVincularsucwl.CurrentValue = cgiGet( cmbavVincularsucwl_Internalname);
				AV149VincularSucWL = cgiGet( cmbavVincularsucwl_Internalname);
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
				if ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal1_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal1_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				if ( context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia1_Internalname), 2) == 0 )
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
				cmbavTpcertificado.Name = cmbavTpcertificado_Internalname;
				cmbavTpcertificado.CurrentValue = cgiGet( cmbavTpcertificado_Internalname);
				// Combos holding numbers are parsed with NumberUtil.Val and cast to short without
				// a range check; the echoed value uses at most two digits.
				AV61TpCertificado = (short)(NumberUtil.Val( cgiGet( cmbavTpcertificado_Internalname), "."));
				AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr( (decimal)(AV61TpCertificado), 2, 0));
				AV15UsuarioEmail = cgiGet( edtavUsuarioemail_Internalname);
				AssignAttri("", false, "AV15UsuarioEmail", AV15UsuarioEmail);
				AV51EmpEmailSenha = cgiGet( edtavEmpemailsenha_Internalname);
				AssignAttri("", false, "AV51EmpEmailSenha", AV51EmpEmailSenha);
				AV90EmpEmailHost = cgiGet( edtavEmpemailhost_Internalname);
				AssignAttri("", false, "AV90EmpEmailHost", AV90EmpEmailHost);
				// Mail port accepts 0 to 99999 and is stored as an int; a value outside that range
				// becomes 0 with the error flagged.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpemailport_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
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
				// License request data is written into properties of AV35PRD004SolicitaLicenca,
				// not into separate variables.
				AV35PRD004SolicitaLicenca.gxTpr_Partnerid = cgiGet( edtavCtlpartnerid_Internalname);
				AV35PRD004SolicitaLicenca.gxTpr_Personname = cgiGet( edtavCtlpersonname_Internalname);
				AV35PRD004SolicitaLicenca.gxTpr_Personemail = cgiGet( edtavCtlpersonemail_Internalname);
				AV129EmpChvLicenca = cgiGet( edtavEmpchvlicenca_Internalname);
				AssignAttri("", false, "AV129EmpChvLicenca", AV129EmpChvLicenca);
				cmbavAmbiente.Name = cmbavAmbiente_Internalname;
				cmbavAmbiente.CurrentValue = cgiGet( cmbavAmbiente_Internalname);
				// The environment selector is echoed with StringUtil.Str at width 1, so it is
				// meant to hold a single digit.
				AV36Ambiente = (short)(NumberUtil.Val( cgiGet( cmbavAmbiente_Internalname), "."));
				AssignAttri("", false, "AV36Ambiente", StringUtil.Str( (decimal)(AV36Ambiente), 1, 0));
				// License item fields, including the quantity, are kept as text in
				// AV32LicenceItem.
				AV32LicenceItem.gxTpr_Customerid = cgiGet( edtavCtlcustomerid_Internalname);
				AV32LicenceItem.gxTpr_Customername = cgiGet( edtavCtlcustomername_Internalname);
				AV32LicenceItem.gxTpr_Customercnpj = cgiGet( edtavCtlcustomercnpj_Internalname);
				AV32LicenceItem.gxTpr_Licenseqtd = cgiGet( edtavCtllicenseqtd_Internalname);
				// The second company code field follows the same 0 to 9999999999 rule as the
				// first.
				if ( ( context.localUtil.CToN( cgiGet( edtavDempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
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
				if ( ( context.localUtil.CToN( cgiGet( edtavDempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				AV154dStatusLicenca = cgiGet( edtavDstatuslicenca_Internalname);
				AssignAttri("", false, "AV154dStatusLicenca", AV154dStatusLicenca);
				AV79dEmpEmailResponsavel = cgiGet( edtavDempemailresponsavel_Internalname);
				AssignAttri("", false, "AV79dEmpEmailResponsavel", AV79dEmpEmailResponsavel);
				AV80dEmpChaveAcesso = cgiGet( edtavDempchaveacesso_Internalname);
				AssignAttri("", false, "AV80dEmpChaveAcesso", AV80dEmpChaveAcesso);
				// Terminou and isPassaRUT are flags driven by check boxes, read with StrToBool
				// like the others.
				AV21Terminou = StringUtil.StrToBool( cgiGet( chkavTerminou_Internalname));
				AssignAttri("", false, "AV21Terminou", AV21Terminou);
				AV89isPassaRUT = StringUtil.StrToBool( cgiGet( chkavIspassarut_Internalname));
				AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
				// TotalEtapas and Etapa hold the total and current step counts, each limited to 0
				// through 9999; an invalid entry resets that counter to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotaletapas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotaletapas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				if ( ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEtapa_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				AV173id = cgiGet( edtavId_Internalname);
				AssignAttri("", false, "AV173id", AV173id);
				AV176isEdit = cgiGet( edtavIsedit_Internalname);
				AssignAttri("", false, "AV176isEdit", AV176isEdit);
				// seq uses the same 0 to 9999 rule and is zeroed when invalid.
				if ( ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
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
				AV175isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
				AssignAttri("", false, "AV175isOnce", AV175isOnce);
				/* Read saved values. */
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV123cpBlob)) )
				{
					GXCCtlgxBlob = "vCPBLOB_gxBlob";
					AV123cpBlob = cgiGet( GXCCtlgxBlob);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV98Blob)) )
				{
					GXCCtlgxBlob = "vBLOB_gxBlob";
					AV98Blob = cgiGet( GXCCtlgxBlob);
				}
				// The site key and a property list holding a fixed salt entry plus the isOnce
				// value are used to rebuild the text the posted hash must match.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPELNORA026");
				// isOnce is read again from the post just before it goes into the hashed list, so
				// the check covers the value exactly as submitted.
				AV175isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
				AssignAttri("", false, "AV175isOnce", AV175isOnce);
				forbiddenHiddens.Add("isOnce", StringUtil.BoolToStr( AV175isOnce));
				hsh = cgiGet( "hsh");
				// CheckEncryptedHash compares the posted hsh field against the list text using the
				// site key. A mismatch, for example isOnce posted as true when the hash was made
				// for false, makes the check fail.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// On failure the failing values are logged as JSON, GxWebError is set to 1, a
					// 403 status and a short error page are written, and the method returns at
					// once.
					GXUtil.WriteLogError("pelnora026:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				// Requests that are not a POST carry no form values, so only dynload_actions runs
				// and no variables are read.
				dynload_actions( ) ;
				/* No parameters to check for change. */
			}
		}
	}
}
