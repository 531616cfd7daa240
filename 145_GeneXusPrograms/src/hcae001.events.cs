/*
 * Code-behind events for a web page that sets up a CAE record for the company's RUC, either from
 * values typed into the form or from an imported XML file. E212K2 runs once when the page starts.
 * It checks permissions and a session flag, loads global variables, builds the breadcrumb and
 * fills the voucher-type and emission-type combos from the company row. E222K2 switches controls
 * on or off from the page-option variables and runs at most once per request. E122K2 (the next
 * button) and E132K2 (XML import) both set AV90isPassouPrimeiraEtapa before handing the filled
 * AV24SDTCAE to the S152 routine, and E112K2 shows or hides the range controls.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
	public partial class hcae001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E212K2( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc002 fills four permission values for the current program name into AV42 to AV45,
			// and only the consult value is tested here.
			new pnuc002(context ).execute(  AV138Pgmname, out  AV42ObjUsrConsultar, out  AV43ObjUsrIncluir, out  AV44ObjUsrAlterar, out  AV45ObjUsrExcluir) ;
			// A zero consult permission redirects to pelnora004 with the program name; the link
			// carries a checksum and is encrypted with the site key, so the parameters cannot be
			// altered without breaking the checksum.
			if ( AV42ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV138Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// Any session value other than exactly "true" under FlagIsCadCAE sends the user to the
			// CAE list page hcae002.
			if ( StringUtil.StrCmp(AV26WebSession.Get("FlagIsCadCAE"), "true") != 0 )
			{
				CallWebObject(formatLink("hcae002.aspx"));
				context.wjLocDisableFrm = 1;
			}
			GXt_boolean1 = false;
			GXt_decimal2 = 0;
			// Of the values pnuc009 returns, only the version string AV116VersaoStr is used later,
			// as the query suffix of the script added at the end of this routine.
			new pnuc009(context ).execute( ref  GXt_boolean1, out  AV116VersaoStr, ref  GXt_decimal2) ;
			// pnuc004 with argument 2 fills AV27VariaveisGlobais, and the company RUC used by the
			// cursor below and by later routines comes from there.
			new pnuc004(context ).execute(  2, ref  AV27VariaveisGlobais) ;
			AV16EmpRuc = AV27VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV16EmpRuc", AV16EmpRuc);
			// Emits a hidden field holding a signed token of the trimmed RUC, so that a
			// posted-back value can be checked against the one the server sent.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16EmpRuc, "")), context));
			tblTblsdtcae_Visible = 0;
			AssignProp("", false, tblTblsdtcae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsdtcae_Visible), 5, 0), true);
			GXt_char3 = "";
			// pnuc037 turns the duplicate-ID warning text, with level 2 and AV33ErrorDsc, into the
			// caption HTML, which stays in place while the table is hidden.
			new pnuc037(context ).execute(  "¿Una CAE con este ID ya fue importada, desea realmente continuar?",  2, AV33ErrorDsc, out  GXt_char3) ;
			lblTxtcaeexiste_Caption = GXt_char3;
			AssignProp("", false, lblTxtcaeexiste_Internalname, "Caption", lblTxtcaeexiste_Caption, true);
			lblTxtlinkcae_Caption = " Para solicitar un CAE, <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">haga clic aquí</a>.";
			AssignProp("", false, lblTxtlinkcae_Internalname, "Caption", lblTxtlinkcae_Caption, true);
			lblTxtlinkcfc_Caption = " Para solicitar una Constancia de Autorización  de Impresión, <a href=\"https://servicios.dgi.gub.uy/\" target=\"_blank\">haga clic aquí</a>.";
			AssignProp("", false, lblTxtlinkcfc_Internalname, "Caption", lblTxtlinkcfc_Caption, true);
			// The breadcrumb names this page as current, with two earlier levels: the CAE list and
			// the control panel.
			AV25SDTBRead.gxTpr_Nometelaatual = AV139Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
			AV25SDTBRead.gxTpr_Nometelaanterior2 = "Lista de CAEs";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
			AV25SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hcae002.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
			AV25SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
			AV25SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV25SDTBRead", AV25SDTBRead);
			// The breadcrumb is stored in the web session as XML under the key "Bread", so other
			// pages can read it.
			AV26WebSession.Set("Bread", AV25SDTBRead.ToXml(false, true, "", ""));
			// Both option variables start at 1, which makes the refresh routine hide the range
			// controls and lets S122 run when the emission type is empty.
			AV60opcoesControle = 1;
			AssignAttri("", false, "AV60opcoesControle", StringUtil.Str( (decimal)(AV60opcoesControle), 1, 0));
			AV59OpcoesEmpresas = 1;
			AssignAttri("", false, "AV59OpcoesEmpresas", StringUtil.Str( (decimal)(AV59OpcoesEmpresas), 1, 0));
			cmbavTipocfc.removeAllItems();
			AV141GXV10 = 1;
			AV140GXV9 = gxdomaintpcomprovante.getValues();
			// Walks the domain values 1-based and adds only those for which pnuc011 returns true.
			// For example, if a domain holds three values and only the second passes, the combo
			// ends up with that single entry.
			while ( AV141GXV10 <= AV140GXV9.Count )
			{
				AV80TpComprovante = AV140GXV9.GetNumeric(AV141GXV10);
				GXt_boolean1 = AV81isContingencia;
				new pnuc011(context ).execute(  AV80TpComprovante, out  GXt_boolean1) ;
				AV81isContingencia = GXt_boolean1;
				if ( AV81isContingencia )
				{
					// The item key is the number written in three positions and then trimmed, so a
					// value of 101 becomes "101", and the text is the domain description.
					cmbavTipocfc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV80TpComprovante), 3, 0)), gxdomaintpcomprovante.getDescription(context,AV80TpComprovante), 0);
				}
				AV141GXV10 = (int)(AV141GXV10+1);
			}
			lblTxbmensagem_Caption = "";
			AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			lblTxbajuda_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">El dato puede ser consultado desde el síto de Servicios en Línea, desde la opción Autorización Impresión Documentación - Consulta de Solicitudes Emitidas.</span></i>";
			AssignProp("", false, lblTxbajuda_Internalname, "Caption", lblTxbajuda_Caption, true);
			lblTxbajuda2_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Caso el tipo de integración deseado no está siendo exhibido, es necesario habilitarlo en la pantalla de \"Datos de la Empresa\" antes de cargar el CAE.</span></i>";
			AssignProp("", false, lblTxbajuda2_Internalname, "Caption", lblTxbajuda2_Caption, true);
			lblTxbajuda3_Caption = lblTxbajuda2_Caption;
			AssignProp("", false, lblTxbajuda3_Internalname, "Caption", lblTxbajuda3_Caption, true);
			AV101isTpoEmiEmpty = false;
			AssignAttri("", false, "AV101isTpoEmiEmpty", AV101isTpoEmiEmpty);
			cmbavTipoemissao.removeAllItems();
			cmbavTipoemissaoempresas.removeAllItems();
			/* Using cursor H002K4 */
			pr_default.execute(1, new Object[] {AV16EmpRuc});
			// Reads only the first matching company row because of the break. If no row matches,
			// the four emission flags keep the values they already had.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = H002K4_A156EmpRuc[0];
				A1933EmpEmisionBD = H002K4_A1933EmpEmisionBD[0];
				A1932EmpEmisionConector = H002K4_A1932EmpEmisionConector[0];
				A1930EmpEmisionDigitacion = H002K4_A1930EmpEmisionDigitacion[0];
				A1931EmpEmisionWS = H002K4_A1931EmpEmisionWS[0];
				AV104EmpEmisionBD = A1933EmpEmisionBD;
				AssignAttri("", false, "AV104EmpEmisionBD", AV104EmpEmisionBD);
				AV105EmpEmisionConector = A1932EmpEmisionConector;
				AssignAttri("", false, "AV105EmpEmisionConector", AV105EmpEmisionConector);
				AV106EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
				AssignAttri("", false, "AV106EmpEmisionDigitacion", AV106EmpEmisionDigitacion);
				AV107EmpEmisionWS = A1931EmpEmisionWS;
				AssignAttri("", false, "AV107EmpEmisionWS", AV107EmpEmisionWS);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(1);
			// The blank item with key "0" goes first, and then one item for each emission method
			// enabled on the company, keyed 1 to 4.
			cmbavTipoemissao.addItem("0", "", 0);
			cmbavTipoemissaoempresas.addItem("0", "", 0);
			if ( AV106EmpEmisionDigitacion )
			{
				cmbavTipoemissao.addItem("1", "Digitación", 0);
				cmbavTipoemissaoempresas.addItem("1", "Digitación", 0);
			}
			if ( AV107EmpEmisionWS )
			{
				cmbavTipoemissao.addItem("2", "Web Service", 0);
				cmbavTipoemissaoempresas.addItem("2", "Web Service", 0);
			}
			if ( AV105EmpEmisionConector )
			{
				cmbavTipoemissao.addItem("3", "Conector", 0);
				cmbavTipoemissaoempresas.addItem("3", "Conector", 0);
			}
			if ( AV104EmpEmisionBD )
			{
				cmbavTipoemissao.addItem("4", "Banco de Datos", 0);
				cmbavTipoemissaoempresas.addItem("4", "Banco de Datos", 0);
			}
			// Two items mean the blank item plus exactly one enabled method, so the blank is
			// removed from both combos and only the real option remains. Both combos get the same
			// items, so counting one of them is enough.
			if ( cmbavTipoemissao.ItemCount == 2 )
			{
				cmbavTipoemissao.removeItem(StringUtil.Str( 0, 1, 0));
				cmbavTipoemissaoempresas.removeItem(StringUtil.Str( 0, 1, 0));
			}
			// Appending the version string changes the script URL whenever the version changes.
			Form.Jscriptsrc.Add(".\\Resources\\js\\montaComboTipIntegracao.js?" + AV116VersaoStr);
		}

		/// <summary>
		/// Refresh handler: the gx_refresh_fired flag makes every later call in the same request
		/// return at once.
		/// </summary>
		protected void E222K2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			GXt_char3 = AV92auxHTML;
			// pnuc038 with an empty argument returns HTML, and a result that is blank after
			// trimming leaves the current message caption unchanged.
			new pnuc038(context ).execute(  "", out  GXt_char3) ;
			AV92auxHTML = GXt_char3;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92auxHTML)) )
			{
				lblTxbmensagem_Caption = AV92auxHTML;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			// Until the first stage has been passed by the next button or an XML import, S112 runs
			// on every refresh, the same routine used after a failed schema check.
			if ( ! AV90isPassouPrimeiraEtapa )
			{
				S112( ) ;
				if (returnInSub) return;
			}
			// Option 1 hides the start and end number columns, the define-ranges checkbox, its
			// label and button, and the grid emission-type combo, and any other value shows them.
			if ( AV60opcoesControle == 1 )
			{
				edtavCtlempcaenroini_Visible = 0;
				edtavCtlempcaenrofim_Visible = 0;
				chkavDefinirfaixas.Visible = 0;
				AssignProp("", false, chkavDefinirfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavDefinirfaixas.Visible), 5, 0), true);
				lblTxbdefinirrangos_Visible = 0;
				AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
				bttBtnfaixas_Visible = 0;
				AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
				cmbavCtltipoemissaogrid.Visible = 0;
			}
			else
			{
				edtavCtlempcaenroini_Visible = 1;
				edtavCtlempcaenrofim_Visible = 1;
				chkavDefinirfaixas.Visible = 1;
				AssignProp("", false, chkavDefinirfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavDefinirfaixas.Visible), 5, 0), true);
				lblTxbdefinirrangos_Visible = 1;
				AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
				bttBtnfaixas_Visible = 1;
				AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
				tblTabletpemi_Visible = 1;
				AssignProp("", false, tblTabletpemi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletpemi_Visible), 5, 0), true);
				cmbavCtltipoemissaogrid.Visible = 1;
				tblTabletpemi_Visible = 0;
				AssignProp("", false, tblTabletpemi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletpemi_Visible), 5, 0), true);
			}
			// S122 runs only when no emission type is set and the company option is 1.
			if ( AV101isTpoEmiEmpty )
			{
				if ( AV59OpcoesEmpresas == 1 )
				{
					S122( ) ;
					if (returnInSub) return;
				}
			}
			lblTxbmsginfo_Caption = "";
			AssignProp("", false, lblTxbmsginfo_Internalname, "Caption", lblTxbmsginfo_Caption, true);
			// The info message about enabling the integration type on the company data screen
			// appears only for option 2, and otherwise the caption stays empty.
			if ( AV60opcoesControle == 2 )
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "Caso el tipo de integración deseado no está siendo exhibido, es necesario habilitarlo en la pantalla de \"Datos de la Empresa\" antes de cargar el CAE.",  4, "", out  GXt_char3) ;
				lblTxbmsginfo_Caption = GXt_char3;
				AssignProp("", false, lblTxbmsginfo_Internalname, "Caption", lblTxbmsginfo_Caption, true);
			}
			// Sets the company combo back to AV17EmpCodigo written as trimmed text, for example 12
			// becomes "12", and sends its values to the client.
			cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
			AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Ranges toggle: a checked box shows the label and button and runs S132, and an unchecked
		/// box only hides them. In both cases the range SDTs are sent back to the client
		/// afterwards.
		/// </summary>
		protected void E112K2( )
		{
			/* 'RENDERIZATE GRID FAIXAS' Routine */
			returnInSub = false;
			if ( AV40DefinirFaixas )
			{
				lblTxbdefinirrangos_Visible = 1;
				AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
				bttBtnfaixas_Visible = 1;
				AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
				S132( ) ;
				if (returnInSub) return;
			}
			else
			{
				lblTxbdefinirrangos_Visible = 0;
				AssignProp("", false, lblTxbdefinirrangos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbdefinirrangos_Visible), 5, 0), true);
				bttBtnfaixas_Visible = 0;
				AssignProp("", false, bttBtnfaixas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfaixas_Visible), 5, 0), true);
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
			// The grid row index is set to itself, then rewritten as a four-digit zero-padded
			// string (7 becomes "0007") before the row control names are rebuilt.
			nGXsfl_192_bak_idx = nGXsfl_192_idx;
			nGXsfl_192_idx = nGXsfl_192_bak_idx;
			sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
			SubsflControlProps_1922( ) ;
		}

		/// <summary>
		/// Next button: copies the form fields into AV24SDTCAE and marks the first stage as passed
		/// before S142 and S152 run. Each assignment is echoed to the client through the AJAX
		/// response.
		/// </summary>
		protected void E122K2( )
		{
			/* Btnproximo_Click Routine */
			returnInSub = false;
			AV88CAERuc = AV16EmpRuc;
			AssignAttri("", false, "AV88CAERuc", AV88CAERuc);
			AV24SDTCAE.gxTpr_Ruce = AV16EmpRuc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Tcfe_tipocfe = AV78TipoCFC;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Serie_serie = AV83CAESerie;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Dnro_nroini = AV49CAENroIni;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Hnro_nrofim = AV50CAENroFim;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			// Entered CAEs are built with the fixed value "G" here and are never flagged as
			// default, because Caepadrao is "N".
			AV24SDTCAE.gxTpr_Ta = "G";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Na_caeid = AV79CAEId;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Fa_dtaautorizacao = AV85CAEDtaAutorizacao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Fvd_dtavencimento = AV84CAEDtaVencimento;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Caepadrao = "N";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Caeespecial = AV118isCAEEspecial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			// The special-CAE type is copied only when the special flag is exactly "S", and the
			// causal code only when that type is 1. In other cases the fields keep whatever they
			// held before.
			if ( StringUtil.StrCmp(AV118isCAEEspecial, "S") == 0 )
			{
				AV24SDTCAE.gxTpr_Caetipocaeespecial = AV119tipoCAEEspecial;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
				if ( AV119tipoCAEEspecial == 1 )
				{
					AV24SDTCAE.gxTpr_Causalcaeesp = AV121CAECCECodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
				}
			}
			// The flag is set before S142 and S152, so the next refresh skips S112 even if one of
			// those routines ends early through returnInSub.
			AV90isPassouPrimeiraEtapa = true;
			AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
			S142( ) ;
			if (returnInSub) return;
			S152( ) ;
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
		}

		/// <summary>
		/// XML import: S162 and S172 run first, then the uploaded file is checked and read into
		/// AV8CAExml, and only a schema-valid file goes on to S192 and S152.
		/// </summary>
		protected void E132K2( )
		{
			/* 'IMPORTAR XML' Routine */
			returnInSub = false;
			S162( ) ;
			if (returnInSub) return;
			S172( ) ;
			if (returnInSub) return;
			// A blank upload path after trimming shows the "select an XML" message and skips all
			// reading.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV5CAExmlBLOB)) )
			{
				// Plain text is accepted along with XML as the uploaded file's MIME type, and any
				// other type gets the XML-only message.
				AV115MimeTypeEsperado.Add("text/xml", 0);
				AV115MimeTypeEsperado.Add("text/plain", 0);
				new pnuc542(context ).execute(  AV5CAExmlBLOB,  AV115MimeTypeEsperado, out  AV114IsMimeTypeValido) ;
				if ( AV114IsMimeTypeValido )
				{
					// The first stage counts as passed as soon as the MIME type is accepted,
					// before the schema result is known.
					AV90isPassouPrimeiraEtapa = true;
					AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
					AV117file.Source = AV5CAExmlBLOB;
					AV7XMLReader.Open(AV117file.GetAbsoluteName());
					// The reader moves to the first node and ReadRawXML takes the markup from
					// there as a string, which S182 then uses to set the AV34SchemaValid flag
					// tested next.
					AV7XMLReader.Read();
					AV8CAExml = AV7XMLReader.ReadRawXML();
					AssignAttri("", false, "AV8CAExml", AV8CAExml);
					S182( ) ;
					if (returnInSub) return;
					if ( AV34SchemaValid )
					{
						S192( ) ;
						if (returnInSub) return;
						S152( ) ;
						if (returnInSub) return;
					}
					else
					{
						// On a schema failure S112 runs and the XSD error message is built with
						// AV33ErrorDsc.
						S112( ) ;
						if (returnInSub) return;
						GXt_char3 = "";
						new pnuc037(context ).execute(  "¡CAE Inválida! Validación de esquema (XSD) falló.",  3, AV33ErrorDsc, out  GXt_char3) ;
						lblTxbmensagem_Caption = GXt_char3;
						AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
					}
					// The reader is closed and the upload field cleared on both schema outcomes,
					// so the next import starts from an empty upload.
					AV7XMLReader.Close();
					AV5CAExmlBLOB = "";
					AssignProp("", false, edtavCaexmlblob_Internalname, "URL", context.PathToRelativeUrl( AV5CAExmlBLOB), true);
				}
				else
				{
					GXt_char3 = "";
					new pnuc037(context ).execute(  "Sólo es permitido importar archivos en el formato XML.",  3, "", out  GXt_char3) ;
					lblTxbmensagem_Caption = GXt_char3;
					AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				}
			}
			else
			{
				GXt_char3 = "";
				new pnuc037(context ).execute(  "Seleccione un XML para importación.",  3, "", out  GXt_char3) ;
				lblTxbmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV115MimeTypeEsperado", AV115MimeTypeEsperado);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			cmbavEmpcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17EmpCodigo), 10, 0));
			AssignProp("", false, cmbavEmpcodigo_Internalname, "Values", cmbavEmpcodigo.ToJavascriptSource(), true);
			// The range grid data and its row controls are sent back only when gx_BV192 is set.
			if ( gx_BV192 )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
				nGXsfl_192_bak_idx = nGXsfl_192_idx;
				nGXsfl_192_idx = nGXsfl_192_bak_idx;
				sGXsfl_192_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_192_idx), 4, 0), 4, "0");
				SubsflControlProps_1922( ) ;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
		}
	}

}
