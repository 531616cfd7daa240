namespace GeneXus.Programs {
	public partial class pelnora026 {
		/// <summary>
		/// Configures the page's dropdowns and checkboxes. For each dropdown, items are added
		/// before the bound value is passed through getValidValue, so the current value is always
		/// checked against the list just built.
		/// </summary>
		protected void init_web_controls() {
			cmbavCtlempcontriexonerado.Name = "CTLEMPCONTRIEXONERADO";
			cmbavCtlempcontriexonerado.WebTags = "";
			cmbavCtlempcontriexonerado.addItem("S", "Sí", 0);
			cmbavCtlempcontriexonerado.addItem("N", "No", 0);
			// The ItemCount guard skips coercion when the list is empty. With two items just added
			// it always passes here, but it keeps the coercion step valid if the item list
			// changes.
			if (cmbavCtlempcontriexonerado.ItemCount > 0) {
				// This field lives on AV64TNUC007RUT, not on a standalone variable, so unlike the
				// vVINCULAREMPRESAWL case below no AssignAttri follows it.
				AV64TNUC007RUT.gxTpr_Empcontriexonerado = cmbavCtlempcontriexonerado.getValidValue(AV64TNUC007RUT.gxTpr_Empcontriexonerado);
			}
			cmbavCtlempivaaldia.Name = "CTLEMPIVAALDIA";
			cmbavCtlempivaaldia.WebTags = "";
			cmbavCtlempivaaldia.addItem("S", "Sí", 0);
			cmbavCtlempivaaldia.addItem("N", "No", 0);
			if (cmbavCtlempivaaldia.ItemCount > 0) {
				AV64TNUC007RUT.gxTpr_Empivaaldia = cmbavCtlempivaaldia.getValidValue(AV64TNUC007RUT.gxTpr_Empivaaldia);
			}
			cmbavVincularempresawl.Name = "vVINCULAREMPRESAWL";
			cmbavVincularempresawl.WebTags = "";
			cmbavVincularempresawl.addItem("S", "Sí", 0);
			cmbavVincularempresawl.addItem("N", "No", 0);
			if (cmbavVincularempresawl.ItemCount > 0) {
				AV152VincularEmpresaWL = cmbavVincularempresawl.getValidValue(AV152VincularEmpresaWL);
				// Pushes the coerced value back to the client so the rendered selection matches
				// the server-side variable.
				AssignAttri("", false, "AV152VincularEmpresaWL", AV152VincularEmpresaWL);
			}
			chkavCtlempemisiondigitacion.Name = "CTLEMPEMISIONDIGITACION";
			chkavCtlempemisiondigitacion.WebTags = "";
			chkavCtlempemisiondigitacion.Caption = "";
			// Sends the blank caption to the client's TitleCaption property so the checkbox
			// renders without a title. The label comes from the separate text block next to it.
			AssignProp("", false, chkavCtlempemisiondigitacion_Internalname, "TitleCaption", chkavCtlempemisiondigitacion.Caption, true);
			// CheckedValue is "false" on every checkbox here. Only the shown code sets it, so the
			// values the checkbox posts depend on this setting; changing it changes how the
			// checked state is read back.
			chkavCtlempemisiondigitacion.CheckedValue = "false";
			chkavCtlempemisionws.Name = "CTLEMPEMISIONWS";
			chkavCtlempemisionws.WebTags = "";
			chkavCtlempemisionws.Caption = "";
			AssignProp("", false, chkavCtlempemisionws_Internalname, "TitleCaption", chkavCtlempemisionws.Caption, true);
			chkavCtlempemisionws.CheckedValue = "false";
			chkavCtlempemisionconector.Name = "CTLEMPEMISIONCONECTOR";
			chkavCtlempemisionconector.WebTags = "";
			chkavCtlempemisionconector.Caption = "";
			AssignProp("", false, chkavCtlempemisionconector_Internalname, "TitleCaption", chkavCtlempemisionconector.Caption, true);
			chkavCtlempemisionconector.CheckedValue = "false";
			chkavCtlempemisionbd.Name = "CTLEMPEMISIONBD";
			chkavCtlempemisionbd.WebTags = "";
			chkavCtlempemisionbd.Caption = "";
			AssignProp("", false, chkavCtlempemisionbd_Internalname, "TitleCaption", chkavCtlempemisionbd.Caption, true);
			chkavCtlempemisionbd.CheckedValue = "false";
			cmbavEmpcasaprincipal.Name = "vEMPCASAPRINCIPAL";
			cmbavEmpcasaprincipal.WebTags = "";
			cmbavEmpcasaprincipal.addItem("S", "Sí", 0);
			cmbavEmpcasaprincipal.addItem("N", "No", 0);
			if (cmbavEmpcasaprincipal.ItemCount > 0) {
				AV198EmpCasaPrincipal = cmbavEmpcasaprincipal.getValidValue(AV198EmpCasaPrincipal);
				AssignAttri("", false, "AV198EmpCasaPrincipal", AV198EmpCasaPrincipal);
			}
			cmbavVincularsucwl.Name = "vVINCULARSUCWL";
			cmbavVincularsucwl.WebTags = "";
			cmbavVincularsucwl.addItem("S", "Sí", 0);
			cmbavVincularsucwl.addItem("N", "No", 0);
			if (cmbavVincularsucwl.ItemCount > 0) {
				AV149VincularSucWL = cmbavVincularsucwl.getValidValue(AV149VincularSucWL);
				AssignAttri("", false, "AV149VincularSucWL", AV149VincularSucWL);
			}
			cmbavTpcertificado.Name = "vTPCERTIFICADO";
			cmbavTpcertificado.WebTags = "";
			cmbavTpcertificado.addItem("1", "DorraVia", 0);
			cmbavTpcertificado.addItem("2", "Deloitte", 0);
			if (cmbavTpcertificado.ItemCount > 0) {
				// The dropdown keys are strings while AV61TpCertificado is a short. The value is
				// formatted to two digits and trimmed, so 1 becomes "1" and matches the key "1".
				// getValidValue checks it, and NumberUtil.Val parses it back. Without the Trim, a
				// padded " 1" would not match either key.
				AV61TpCertificado = (short)(NumberUtil.Val(cmbavTpcertificado.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV61TpCertificado), 2, 0))), "."));
				// LTrimStr sends the number to the client without leading spaces, in the same form
				// as the dropdown keys.
				AssignAttri("", false, "AV61TpCertificado", StringUtil.LTrimStr((decimal)(AV61TpCertificado), 2, 0));
			}
			cmbavEmpemailssl.Name = "vEMPEMAILSSL";
			cmbavEmpemailssl.WebTags = "";
			cmbavEmpemailssl.addItem("S", "Sí", 0);
			cmbavEmpemailssl.addItem("N", "No", 0);
			if (cmbavEmpemailssl.ItemCount > 0) {
				AV94EmpEmailSSL = cmbavEmpemailssl.getValidValue(AV94EmpEmailSSL);
				AssignAttri("", false, "AV94EmpEmailSSL", AV94EmpEmailSSL);
			}
			cmbavAmbiente.Name = "vAMBIENTE";
			cmbavAmbiente.WebTags = "";
			cmbavAmbiente.addItem("1", "Testing", 0);
			cmbavAmbiente.addItem("2", "Homologación", 0);
			cmbavAmbiente.addItem("3", "Producción", 0);
			if (cmbavAmbiente.ItemCount > 0) {
				// Works the same way as the certificate type, but with a one-digit format because
				// the keys run only from 1 to 3. A value of 10 or more would not fit in this
				// width.
				AV36Ambiente = (short)(NumberUtil.Val(cmbavAmbiente.getValidValue(StringUtil.Trim(StringUtil.Str((decimal)(AV36Ambiente), 1, 0))), "."));
				AssignAttri("", false, "AV36Ambiente", StringUtil.Str((decimal)(AV36Ambiente), 1, 0));
			}
			chkavTerminou.Name = "vTERMINOU";
			chkavTerminou.WebTags = "";
			chkavTerminou.Caption = "";
			AssignProp("", false, chkavTerminou_Internalname, "TitleCaption", chkavTerminou.Caption, true);
			chkavTerminou.CheckedValue = "false";
			// Converting the bool to a string and back leaves its value unchanged. The point is to
			// normalise it through the same conversion the checkbox uses before AssignAttri
			// publishes it to the client.
			AV21Terminou = StringUtil.StrToBool( StringUtil.BoolToStr( AV21Terminou));
			AssignAttri("", false, "AV21Terminou", AV21Terminou);
			chkavIspassarut.Name = "vISPASSARUT";
			chkavIspassarut.WebTags = "";
			chkavIspassarut.Caption = "";
			AssignProp("", false, chkavIspassarut_Internalname, "TitleCaption", chkavIspassarut.Caption, true);
			chkavIspassarut.CheckedValue = "false";
			// Normalised the same way as AV21Terminou, so the client receives a canonical boolean.
			AV89isPassaRUT = StringUtil.StrToBool( StringUtil.BoolToStr( AV89isPassaRUT));
			AssignAttri("", false, "AV89isPassaRUT", AV89isPassaRUT);
			chkavIsonce.Name = "vISONCE";
			chkavIsonce.WebTags = "";
			chkavIsonce.Caption = "";
			AssignProp("", false, chkavIsonce_Internalname, "TitleCaption", chkavIsonce.Caption, true);
			chkavIsonce.CheckedValue = "false";
			// Normalised the same way as the other bound checkboxes.
			AV175isOnce = StringUtil.StrToBool( StringUtil.BoolToStr( AV175isOnce));
			AssignAttri("", false, "AV175isOnce", AV175isOnce);
		}

		/// <summary>
		/// Assigns the client-side id of every element on the wizard's screens. Event code,
		/// AssignProp calls and the page's scripts address elements by these strings, so renaming
		/// one without changing every reference breaks that element's updates.
		/// </summary>
		protected void init_default_properties() {
			lblTxbmensagem_Internalname = "TXBMENSAGEM";
			lblTxttitulonovaempresa_Internalname = "TXTTITULONOVAEMPRESA";
			lblWizardpasso1_Internalname = "WIZARDPASSO1";
			lblWizardpasso2_Internalname = "WIZARDPASSO2";
			lblWizardpasso3_Internalname = "WIZARDPASSO3";
			lblWizardpasso5_Internalname = "WIZARDPASSO5";
			lblWizardpasso6_Internalname = "WIZARDPASSO6";
			divDivwizardsteps_Internalname = "DIVWIZARDSTEPS";
			lblTxbcabecalhocadastrorut_Internalname = "TXBCABECALHOCADASTRORUT";
			divDivtitulocadastrorut_Internalname = "DIVTITULOCADASTRORUT";
			lblTxbrut_Internalname = "TXBRUT";
			edtavEmpruc_Internalname = "vEMPRUC";
			lblTxbrut4_Internalname = "TXBRUT4";
			edtavCpempnomsucursal_Internalname = "vCPEMPNOMSUCURSAL";
			lblTxtemprazsocial_Internalname = "TXTEMPRAZSOCIAL";
			edtavCtlemprazsocial_Internalname = "CTLEMPRAZSOCIAL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavCpempnomcomercial_Internalname = "vCPEMPNOMCOMERCIAL";
			lblTxbdomfiscal2_Internalname = "TXBDOMFISCAL2";
			edtavCpempdomfiscal_Internalname = "vCPEMPDOMFISCAL";
			lblTxbcidade3_Internalname = "TXBCIDADE3";
			edtavCpempdepartamento_Internalname = "vCPEMPDEPARTAMENTO";
			lblTxbcidade4_Internalname = "TXBCIDADE4";
			edtavCpempcidade_Internalname = "vCPEMPCIDADE";
			lblTxbtelefone3_Internalname = "TXBTELEFONE3";
			edtavCpemptelefone_Internalname = "vCPEMPTELEFONE";
			lblTxbtelefone4_Internalname = "TXBTELEFONE4";
			edtavCpemptelefone2_Internalname = "vCPEMPTELEFONE2";
			lblTxtgirmonemissor_Internalname = "TXTGIRMONEMISSOR";
			edtavCtlempgirmonemissor_Internalname = "CTLEMPGIRMONEMISSOR";
			lblTxbempemailresponsavelrut_Internalname = "TXBEMPEMAILRESPONSAVELRUT";
			edtavCtlempemailresponsavelrut_Internalname = "CTLEMPEMAILRESPONSAVELRUT";
			lblTxbsite_Internalname = "TXBSITE";
			edtavCtlempsite1_Internalname = "CTLEMPSITE1";
			lblTxbajuda5_Internalname = "TXBAJUDA5";
			tblTable10_Internalname = "TABLE10";
			lblTxbempcontriexonerado_Internalname = "TXBEMPCONTRIEXONERADO";
			cmbavCtlempcontriexonerado_Internalname = "CTLEMPCONTRIEXONERADO";
			lblTxbempnormaexoneracion_Internalname = "TXBEMPNORMAEXONERACION";
			cellCeldescnormaexoneracion_Internalname = "CELDESCNORMAEXONERACION";
			edtavCtlempnormaexoneracion_Internalname = "CTLEMPNORMAEXONERACION";
			cellCelnormaexoneracion_Internalname = "CELNORMAEXONERACION";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbavCtlempivaaldia_Internalname = "CTLEMPIVAALDIA";
			lblTxbempresnumero_Internalname = "TXBEMPRESNUMERO";
			edtavCtlempresnumero_Internalname = "CTLEMPRESNUMERO";
			lblTxbajuda_Internalname = "TXBAJUDA";
			tblTable2_Internalname = "TABLE2";
			lblTxbempresano_Internalname = "TXBEMPRESANO";
			edtavCtlempresano_Internalname = "CTLEMPRESANO";
			lblTxbajuda2_Internalname = "TXBAJUDA2";
			tblTable5_Internalname = "TABLE5";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtavCpblob_Internalname = "vCPBLOB";
			lblTxbactivarwl2_Internalname = "TXBACTIVARWL2";
			cmbavVincularempresawl_Internalname = "vVINCULAREMPRESAWL";
			lblTxtajudawl2_Internalname = "TXTAJUDAWL2";
			lblTxbactivarwl3_Internalname = "TXBACTIVARWL3";
			chkavCtlempemisiondigitacion_Internalname = "CTLEMPEMISIONDIGITACION";
			lblTbtpint1_Internalname = "TBTPINT1";
			tblTabledigitacion_Internalname = "TABLEDIGITACION";
			chkavCtlempemisionws_Internalname = "CTLEMPEMISIONWS";
			lblTextblock33_Internalname = "TEXTBLOCK33";
			tblTablews_Internalname = "TABLEWS";
			chkavCtlempemisionconector_Internalname = "CTLEMPEMISIONCONECTOR";
			lblTextblock34_Internalname = "TEXTBLOCK34";
			tblTableconector_Internalname = "TABLECONECTOR";
			chkavCtlempemisionbd_Internalname = "CTLEMPEMISIONBD";
			lblTextblock35_Internalname = "TEXTBLOCK35";
			tblTablebd_Internalname = "TABLEBD";
			lblTxbajudatpemiss_Internalname = "TXBAJUDATPEMISS";
			tblTable1_Internalname = "TABLE1";
			lblTxbcabecalho4_Internalname = "TXBCABECALHO4";
			lblTxtajudacodsuc2_Internalname = "TXTAJUDACODSUC2";
			divDivchamadapag3_Internalname = "DIVCHAMADAPAG3";
			lblTextblock31_Internalname = "TEXTBLOCK31";
			lblTextblock32_Internalname = "TEXTBLOCK32";
			edtavNewempcoddgisucursal2_Internalname = "vNEWEMPCODDGISUCURSAL2";
			edtavNewempsucfechavigencia2_Internalname = "vNEWEMPSUCFECHAVIGENCIA2";
			bttBtnnewcoddgisuc2_Internalname = "BTNNEWCODDGISUC2";
			edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL";
			edtavDelcod_Internalname = "vDELCOD";
			edtavEdit_Internalname = "vEDIT";
			edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL";
			edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA";
			tblTable9_Internalname = "TABLE9";
			tblTblcadastrorut_Internalname = "TBLCADASTRORUT";
			lblTxbcabecalhocadastroempresa_Internalname = "TXBCABECALHOCADASTROEMPRESA";
			edtavEmpcodigo_Internalname = "vEMPCODIGO";
			divSection6_Internalname = "SECTION6";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavEmpnomcomercial_Internalname = "vEMPNOMCOMERCIAL";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtavEmpnomsucursal_Internalname = "vEMPNOMSUCURSAL";
			lblTxbdomfiscal_Internalname = "TXBDOMFISCAL";
			edtavEmpdomfiscal_Internalname = "vEMPDOMFISCAL";
			lblTxbcidade2_Internalname = "TXBCIDADE2";
			edtavEmpdepartamento_Internalname = "vEMPDEPARTAMENTO";
			lblTxbcidade_Internalname = "TXBCIDADE";
			edtavEmpcidade_Internalname = "vEMPCIDADE";
			lblTxbtelefone_Internalname = "TXBTELEFONE";
			edtavEmptelefone_Internalname = "vEMPTELEFONE";
			lblTxbtelefone2_Internalname = "TXBTELEFONE2";
			edtavEmptelefone2_Internalname = "vEMPTELEFONE2";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavEmpemailresponsavel_Internalname = "vEMPEMAILRESPONSAVEL";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavEmpsucemlimpressao_Internalname = "vEMPSUCEMLIMPRESSAO";
			lblTxtajudaemailrepimpressa_Internalname = "TXTAJUDAEMAILREPIMPRESSA";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtavBlob_Internalname = "vBLOB";
			lblTxbinfadicional_Internalname = "TXBINFADICIONAL";
			edtavEmpemiinfadicional_Internalname = "vEMPEMIINFADICIONAL";
			lblTxbcasaprincipal_Internalname = "TXBCASAPRINCIPAL";
			cmbavEmpcasaprincipal_Internalname = "vEMPCASAPRINCIPAL";
			lblTxbactivarwl_Internalname = "TXBACTIVARWL";
			cmbavVincularsucwl_Internalname = "vVINCULARSUCWL";
			lblTxtajudawl_Internalname = "TXTAJUDAWL";
			lblTxbcabecalho3_Internalname = "TXBCABECALHO3";
			lblTxtajudacodsuc_Internalname = "TXTAJUDACODSUC";
			divDivchamadapag2_Internalname = "DIVCHAMADAPAG2";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock30_Internalname = "TEXTBLOCK30";
			edtavNewempcoddgisucursal1_Internalname = "vNEWEMPCODDGISUCURSAL1";
			edtavNewempsucfechavigencia1_Internalname = "vNEWEMPSUCFECHAVIGENCIA1";
			bttBtnnewcoddgisuc_Internalname = "BTNNEWCODDGISUC";
			// The branch grid's cell controls (EMPSUCSEQUENCIAL, DELCOD, EDIT and the two grid
			// columns) are assigned here a second time with the same values as in the RUT step
			// block. Both steps' grids share these fields, so a rename must be made in both places
			// or the later assignment wins.
			edtavEmpsucsequencial_Internalname = "vEMPSUCSEQUENCIAL";
			edtavDelcod_Internalname = "vDELCOD";
			edtavEdit_Internalname = "vEDIT";
			edtavGridempcoddgisucursal_Internalname = "vGRIDEMPCODDGISUCURSAL";
			edtavGridempsucfechavigencia_Internalname = "vGRIDEMPSUCFECHAVIGENCIA";
			tblTable6_Internalname = "TABLE6";
			tblTblsucursal_Internalname = "TBLSUCURSAL";
			tblTbl_etapa1_Internalname = "TBL_ETAPA1";
			lblTxbcabecalho8_Internalname = "TXBCABECALHO8";
			divSection2_Internalname = "SECTION2";
			lblCertificadodeloittedorravia_Internalname = "CERTIFICADODELOITTEDORRAVIA";
			cmbavTpcertificado_Internalname = "vTPCERTIFICADO";
			tblTbl_etapa2_Internalname = "TBL_ETAPA2";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			divSection3_Internalname = "SECTION3";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavUsuarioemail_Internalname = "vUSUARIOEMAIL";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavEmpemailsenha_Internalname = "vEMPEMAILSENHA";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavEmpemailhost_Internalname = "vEMPEMAILHOST";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavEmpemailport_Internalname = "vEMPEMAILPORT";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtavEmpemailremetente_Internalname = "vEMPEMAILREMETENTE";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			cmbavEmpemailssl_Internalname = "vEMPEMAILSSL";
			tblTbl_dadosemail_Internalname = "TBL_DADOSEMAIL";
			tblTable3_Internalname = "TABLE3";
			tblTbl_etapa3_Internalname = "TBL_ETAPA3";
			lblTxbcabecalho9_Internalname = "TXBCABECALHO9";
			divSection4_Internalname = "SECTION4";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			lblTxbstatuslicenca_Internalname = "TXBSTATUSLICENCA";
			divFundo_licenca_alinhamento_Internalname = "FUNDO_LICENCA_ALINHAMENTO";
			divFundo_status_Internalname = "FUNDO_STATUS";
			lblTextblock1xll_Internalname = "TEXTBLOCK1XLL";
			edtavCtlpartnerid_Internalname = "CTLPARTNERID";
			lblTextblock2l_Internalname = "TEXTBLOCK2L";
			edtavCtlpersonname_Internalname = "CTLPERSONNAME";
			lblTextblock3l_Internalname = "TEXTBLOCK3L";
			edtavCtlpersonemail_Internalname = "CTLPERSONEMAIL";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtavEmpchvlicenca_Internalname = "vEMPCHVLICENCA";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			lblTextblock6l_Internalname = "TEXTBLOCK6L";
			cmbavAmbiente_Internalname = "vAMBIENTE";
			bttButton1l_Internalname = "BUTTON1L";
			tblTbl_solicitacao_Internalname = "TBL_SOLICITACAO";
			tblTable1l_Internalname = "TABLE1L";
			edtavCtlcustomerid_Internalname = "CTLCUSTOMERID";
			edtavCtlcustomername_Internalname = "CTLCUSTOMERNAME";
			edtavCtlcustomercnpj_Internalname = "CTLCUSTOMERCNPJ";
			edtavCtllicenseqtd_Internalname = "CTLLICENSEQTD";
			tblTbl_licenceitem_Internalname = "TBL_LICENCEITEM";
			tblTbl_etapa4_Internalname = "TBL_ETAPA4";
			lblTxbcabecalho10_Internalname = "TXBCABECALHO10";
			divSection5_Internalname = "SECTION5";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			bttButton3_Internalname = "BUTTON3";
			bttButton4_Internalname = "BUTTON4";
			tblTblbutonsusu_Internalname = "TBLBUTONSUSU";
			edtavExcluir_usu_Internalname = "vEXCLUIR_USU";
			edtavUsunome_Internalname = "vUSUNOME";
			edtavUsrcodigo_Internalname = "vUSRCODIGO";
			tblTable4_Internalname = "TABLE4";
			tblTbl_etapa5_Internalname = "TBL_ETAPA5";
			lblTxbcabecalhofinal_Internalname = "TXBCABECALHOFINAL";
			divSection51_Internalname = "SECTION51";
			lblTextblock28_Internalname = "TEXTBLOCK28";
			edtavDempcodigo_Internalname = "vDEMPCODIGO";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtavDempnomsucursal_Internalname = "vDEMPNOMSUCURSAL";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtavDempruc_Internalname = "vDEMPRUC";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtavDempcoddgisucursal_Internalname = "vDEMPCODDGISUCURSAL";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavDstatuslicenca_Internalname = "vDSTATUSLICENCA";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtavDempemailresponsavel_Internalname = "vDEMPEMAILRESPONSAVEL";
			lblTextblock27_Internalname = "TEXTBLOCK27";
			edtavDempchaveacesso_Internalname = "vDEMPCHAVEACESSO";
			tblTable7_Internalname = "TABLE7";
			bttBtnlicenciar_Internalname = "BTNLICENCIAR";
			bttButton5_Internalname = "BUTTON5";
			tblTableresumofinal_Internalname = "TABLERESUMOFINAL";
			chkavTerminou_Internalname = "vTERMINOU";
			chkavIspassarut_Internalname = "vISPASSARUT";
			bttButton2_Internalname = "BUTTON2";
			lblTxtcss_Internalname = "TXTCSS";
			tblTableconteudo_pelnora026_Internalname = "TABLECONTEUDO_PELNORA026";
			divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
			tblTudo_hnu026_Internalname = "TUDO_HNU026";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			edtavTotaletapas_Internalname = "vTOTALETAPAS";
			edtavEtapa_Internalname = "vETAPA";
			edtavId_Internalname = "vID";
			bttDelcodigosuc_Internalname = "DELCODIGOSUC";
			lblJs_Internalname = "JS";
			lblJs2_Internalname = "JS2";
			lblTopojs_Internalname = "TOPOJS";
			edtavIsedit_Internalname = "vISEDIT";
			edtavSeq_Internalname = "vSEQ";
			chkavIsonce_Internalname = "vISONCE";
			Form.Internalname = "FORM";
			// The grid ids are set last. GRID1 to GRID3 are the containers for the grid cell
			// controls named above.
			subGrid3_Internalname = "GRID3";
			subGrid2_Internalname = "GRID2";
			subGrid1_Internalname = "GRID1";
		}
	}
}
