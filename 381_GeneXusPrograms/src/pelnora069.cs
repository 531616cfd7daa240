/*
 * Runs the server-side events of a web page that edits one company record, keyed by the RUT in
 * AV13EmpRuc. The start event checks the user's rights, loads the record into AV26TNUC007RUT (or
 * sets only its key if none exists) and reads the stored production day, month and year into
 * AV47Dia, AV38Mes and AV39Ano. It also decides in AV40isNuncaExibir whether the daily-report date
 * block may ever appear. The refresh event compares the edited record against those stored values
 * to show or hide that block. The Enter event validates, saves, commits and reloads the page, so
 * refresh and Enter depend on the fields that the start event fills.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class pelnora069 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine. It applies permissions, loads the record, sets captions and the
		/// breadcrumb, and reads the stored production date and related flags. Each called
		/// subroutine may set returnInSub, which ends the routine at once.
		/// </summary>
		protected void E188S2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The four outputs are flags, with zero meaning no right. A zero Alterar with a
			// non-zero Consultar makes the page read-only, and a zero Consultar sends the user
			// away.
			new GeneXus.Programs.pnuc002(context ).execute(  AV103Pgmname, out  AV19ObjUsrConsultar, out  AV20ObjUsrIncluir, out  AV21ObjUsrAlterar, out  AV22ObjUsrExcluir) ;
			// Read-only mode: the save button is hidden and each edit control is disabled. Every
			// field change is paired with AssignProp so the client receives the new property as
			// well as the server copy.
			if ( ( AV21ObjUsrAlterar == 0 ) && ( 0 != AV19ObjUsrConsultar ) )
			{
				bttBtnsave_Visible = 0;
				AssignProp("", false, bttBtnsave_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnsave_Visible), 5, 0), true);
				edtavCtlempresnumero_Enabled = 0;
				AssignProp("", false, edtavCtlempresnumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempresnumero_Enabled), 5, 0), true);
				edtavCtlempgirmonemissor_Enabled = 0;
				AssignProp("", false, edtavCtlempgirmonemissor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempgirmonemissor_Enabled), 5, 0), true);
				edtavCtlempsite_Enabled = 0;
				AssignProp("", false, edtavCtlempsite_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempsite_Enabled), 5, 0), true);
				edtavCtlempemailresponsavelrut1_Enabled = 0;
				AssignProp("", false, edtavCtlempemailresponsavelrut1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempemailresponsavelrut1_Enabled), 5, 0), true);
				cmbavCtlempvldnumreferencia.Enabled = 0;
				AssignProp("", false, cmbavCtlempvldnumreferencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlempvldnumreferencia.Enabled), 5, 0), true);
				edtavCtlempcferecconfirmacao_Enabled = 0;
				AssignProp("", false, edtavCtlempcferecconfirmacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempcferecconfirmacao_Enabled), 5, 0), true);
				edtavCtlemprazsocial_Enabled = 0;
				AssignProp("", false, edtavCtlemprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlemprazsocial_Enabled), 5, 0), true);
				edtavCtlempresano_Enabled = 0;
				AssignProp("", false, edtavCtlempresano_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempresano_Enabled), 5, 0), true);
				cmbavCtlempcontriexonerado.Enabled = 0;
				AssignProp("", false, cmbavCtlempcontriexonerado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCtlempcontriexonerado.Enabled), 5, 0), true);
				edtavCtlempnormaexoneracion_Enabled = 0;
				AssignProp("", false, edtavCtlempnormaexoneracion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempnormaexoneracion_Enabled), 5, 0), true);
			}
			// No view right: redirects to pelnora004 with the parameters "1" and the program name.
			// The query text plus a 6-character checksum is encrypted with the site key. Nothing
			// returns here, so the rest of the routine still runs.
			if ( 0 == AV19ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV103Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// A blank RUT only shows a level-3 message and skips the load. The later steps still
			// run with the empty RUT.
			if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV13EmpRuc)) )
			{
				GXt_char1 = "";
				new GeneXus.Programs.pnuc037(context ).execute( "¡Parámetro RUT de la empresa es obligatorio!", 3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// AV104GXLvl32 records whether cursor H008S2 found a row for the RUT. It stays 0
				// when none matched.
				AV104GXLvl32 = 0;
				/* Using cursor H008S2 */
				pr_default.execute(0, new Object[] {AV13EmpRuc});
				// Status 101 marks the end of the cursor. The break at the end of the body limits
				// the loop to the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = H008S2_A156EmpRuc[0];
					A869EmpEmailResponsavelRUT = H008S2_A869EmpEmailResponsavelRUT[0];
					n869EmpEmailResponsavelRUT = H008S2_n869EmpEmailResponsavelRUT[0];
					AV104GXLvl32 = 1;
					// Loads the full record for the RUT. A blank Empnotificaotrocae is defaulted
					// to "S" before the object is sent to the client.
					AV26TNUC007RUT.Load(AV13EmpRuc);
					if ( StringUtil.IsNullOrEmpty(StringUtil.RTrim( AV26TNUC007RUT.gxTpr_Empnotificaotrocae)) )
					{
						AV26TNUC007RUT.gxTpr_Empnotificaotrocae = "S";
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TNUC007RUT", AV26TNUC007RUT);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No row matched, so only the RUT key is placed on the object that the page edits
				// and later saves.
				if ( AV104GXLvl32 == 0 )
				{
					AV26TNUC007RUT.gxTpr_Empruc = AV13EmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TNUC007RUT", AV26TNUC007RUT);
				}
				S112( ) ;
				if (returnInSub) return;
			}
			// These captions are static HTML tooltips shown next to fields. They are reassigned on
			// every start.
			lblTxtajudaempemailresponsavelrut_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Este e-mail recibe los mensajes de notificación relacionadas a toda la empresa.</span></i>";
			AssignProp("", false, lblTxtajudaempemailresponsavelrut_Internalname, "Caption", lblTxtajudaempemailresponsavelrut_Caption, true);
			lblTxtajudaresolucion_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">Las empresas autorizadas en producción por la DGI a partir de Diciembre de 2018 no tienen más Resolución Autorizadora.</span></i>";
			AssignProp("", false, lblTxtajudaresolucion_Internalname, "Caption", lblTxtajudaresolucion_Caption, true);
			lblTxtajudatpemision_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:200px;\">¡El tipo de integración es utilizado para la carga de los CAE! Caso utilice más de un tipo de integración será obligatorio informar para cada nuevo CAE cual tipo de integración utilizará dito CAE.</span></i>";
			AssignProp("", false, lblTxtajudatpemision_Internalname, "Caption", lblTxtajudatpemision_Caption, true);
			AV16SdtBread.gxTpr_Nometelaatual = "Datos de la Empresa";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SdtBread", AV16SdtBread);
			AV16SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SdtBread", AV16SdtBread);
			AV16SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx")  ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SdtBread", AV16SdtBread);
			// The breadcrumb is stored in the session as XML under "Bread", after its three
			// properties are set.
			AV17WebSession.Set("Bread", AV16SdtBread.ToXml(false, true, "", ""));
			// A non-empty "Msg" session entry is left by the Enter event before it reloads this
			// page. The success message is shown once, and the entry is then removed so a later
			// visit does not repeat it.
			if ( StringUtil.Trim( AV17WebSession.Get("Msg")) != "" )
			{
				GXt_char1 = "";
				new GeneXus.Programs.pnuc037(context ).execute( "¡Datos guardados correctamente!", 1, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV17WebSession.Remove("Msg");
			}
			// The daily-report date block starts hidden. The refresh event may show it again.
			lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").hide(); $(\"#DIVDATREPDIARIO2\").hide();</script>";
			AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
			/* Using cursor H008S3 */
			pr_default.execute(1, new Object[] {AV13EmpRuc});
			// Copies the stored production day, month and year of the first matching row into the
			// page variables. Each value also goes into a hidden field as a signed hash of its
			// formatted value ("Z9" or "ZZZ9"), so the posted value can be matched against it. If
			// no row matches, the variables keep their current values.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = H008S3_A156EmpRuc[0];
				A869EmpEmailResponsavelRUT = H008S3_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = H008S3_n869EmpEmailResponsavelRUT[0];
				A1863EmpResDia = H008S3_A1863EmpResDia[0];
				n1863EmpResDia = H008S3_n1863EmpResDia[0];
				A1558EmpResMes = H008S3_A1558EmpResMes[0];
				n1558EmpResMes = H008S3_n1558EmpResMes[0];
				A277EmpResAno = H008S3_A277EmpResAno[0];
				n277EmpResAno = H008S3_n277EmpResAno[0];
				AV47Dia = A1863EmpResDia;
				AssignAttri("", false, "AV47Dia", StringUtil.LTrimStr( (decimal)(AV47Dia), 2, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vDIA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47Dia), "Z9"), context));
				AV38Mes = A1558EmpResMes;
				AssignAttri("", false, "AV38Mes", StringUtil.LTrimStr( (decimal)(AV38Mes), 2, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vMES", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38Mes), "Z9"), context));
				AV39Ano = A277EmpResAno;
				AssignAttri("", false, "AV39Ano", StringUtil.LTrimStr( (decimal)(AV39Ano), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vANO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV39Ano), "ZZZ9"), context));
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// isTemProducao is reset to false and then replaced by the pnuc269 result for this
			// RUT. Its hidden hash is written again after each change.
			AV44isTemProducao = false;
			AssignAttri("", false, "AV44isTemProducao", AV44isTemProducao);
			GxWebStd.gx_hidden_field( context, "gxhash_vISTEMPRODUCAO", GetSecureSignedToken( "", AV44isTemProducao, context));
			GXt_boolean2 = AV44isTemProducao;
			new GeneXus.Programs.pnuc269(context ).execute(  AV13EmpRuc, out  GXt_boolean2) ;
			AV44isTemProducao = GXt_boolean2;
			AssignAttri("", false, "AV44isTemProducao", AV44isTemProducao);
			GxWebStd.gx_hidden_field( context, "gxhash_vISTEMPRODUCAO", GetSecureSignedToken( "", AV44isTemProducao, context));
			AV40isNuncaExibir = false;
			AssignAttri("", false, "AV40isNuncaExibir", AV40isNuncaExibir);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUNCAEXIBIR", GetSecureSignedToken( "", AV40isNuncaExibir, context));
			// isNuncaExibir ends up false only when the stored month is non-zero and isTemProducao
			// is true. For example, month 5 with isTemProducao false gives true, so the date block
			// is never offered.
			if ( 0 == AV38Mes )
			{
				AV40isNuncaExibir = true;
				AssignAttri("", false, "AV40isNuncaExibir", AV40isNuncaExibir);
				GxWebStd.gx_hidden_field( context, "gxhash_vISNUNCAEXIBIR", GetSecureSignedToken( "", AV40isNuncaExibir, context));
			}
			else
			{
				if ( ! ( AV44isTemProducao ) )
				{
					AV40isNuncaExibir = true;
					AssignAttri("", false, "AV40isNuncaExibir", AV40isNuncaExibir);
					GxWebStd.gx_hidden_field( context, "gxhash_vISNUNCAEXIBIR", GetSecureSignedToken( "", AV40isNuncaExibir, context));
				}
				else
				{
					AV40isNuncaExibir = false;
					AssignAttri("", false, "AV40isNuncaExibir", AV40isNuncaExibir);
					GxWebStd.gx_hidden_field( context, "gxhash_vISNUNCAEXIBIR", GetSecureSignedToken( "", AV40isNuncaExibir, context));
				}
			}
			// The pnuc308 result picks the label text. When true, it also hides the emission cell
			// through the "displayNone" class. Otherwise the class is cleared.
			if ( new GeneXus.Programs.pnuc308(context).executeUdp( ) )
			{
				lblTextblock6_Caption = "Digitación / Mobile";
				AssignProp("", false, lblTextblock6_Internalname, "Caption", lblTextblock6_Caption, true);
				cellCellemisionbd_Class = "displayNone";
				AssignProp("", false, cellCellemisionbd_Internalname, "Class", cellCellemisionbd_Class, true);
			}
			else
			{
				lblTextblock6_Caption = "Digitación";
				AssignProp("", false, lblTextblock6_Internalname, "Caption", lblTextblock6_Caption, true);
				cellCellemisionbd_Class = "";
				AssignProp("", false, cellCellemisionbd_Internalname, "Class", cellCellemisionbd_Class, true);
			}
			// Each subroutine can end the start routine through returnInSub, so the order matters:
			// S122 runs before S132, and the cursor after them runs only if both complete.
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			/* Using cursor H008S4 */
			pr_default.execute(2);
			// Cursor H008S4 takes no parameter and reads ParTipoDorraVia from the first row only.
			// A value of 2 leaves the solution controls and Grid1 visible. Any other value hides
			// them all. With no row, AV75TipoDorraVia keeps its earlier value.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1763ParTipoDorraVia = H008S4_A1763ParTipoDorraVia[0];
				n1763ParTipoDorraVia = H008S4_n1763ParTipoDorraVia[0];
				AV75TipoDorraVia = A1763ParTipoDorraVia;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			if ( ! ( AV75TipoDorraVia == 2 ) )
			{
				lblLblsolempresa_Visible = 0;
				AssignProp("", false, lblLblsolempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLblsolempresa_Visible), 5, 0), true);
				lblLblvincularsol_Visible = 0;
				AssignProp("", false, lblLblvincularsol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblLblvincularsol_Visible), 5, 0), true);
				cmbavDeclaraciontiposoluciones.Visible = 0;
				AssignProp("", false, cmbavDeclaraciontiposoluciones_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDeclaraciontiposoluciones.Visible), 5, 0), true);
				bttBtnagregarsolucao_Visible = 0;
				AssignProp("", false, bttBtnagregarsolucao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnagregarsolucao_Visible), 5, 0), true);
				subGrid1_Visible = 0;
				AssignProp("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid1_Visible), 5, 0), true);
			}
			lblJs3_Caption = "";
			AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
			GXt_char1 = "";
			GXt_char3 = "";
			// Of the outputs, only AV79isAtiva is tested here. When it is false, the row's class
			// is set to "displayNone".
			new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade(  1,  AV13EmpRuc, out  GXt_char1, out  AV79isAtiva, out  GXt_char3, out  AV78Exception) ;
			if ( ! AV79isAtiva )
			{
				rowNomemiinvocymail_Class = "displayNone";
			}
			AV81BMSCoreItemProdutoIdExterno = "";
			// The pint008 result for this RUT, with an empty second argument, decides whether both
			// exchange rows get the "displayNone" class.
			new GeneXus.Programs.pint008(context ).execute(  AV13EmpRuc,  "", out  AV80isInterAtiva) ;
			if ( ! AV80isInterAtiva )
			{
				rowRowintercambio_Class = "displayNone";
				rowRowintercambio2_Class = "displayNone";
			}
		}

		/// <summary>
		/// Refresh routine. Once gx_refresh_fired is true, later calls skip the body while the flag
		/// stays set.
		/// </summary>
		protected void E198S2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				/* Execute user event: Refresh */
			}
			else
			{
				gx_refresh_fired = true;
				returnInSub = false;
				GXt_char3 = AV27auxHTML;
				// pnuc038 returns HTML. Only a non-blank result replaces the message caption, so
				// an earlier message survives an empty one.
				new GeneXus.Programs.pnuc038(context ).execute( "", out  GXt_char3) ;
				AV27auxHTML = GXt_char3;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27auxHTML)) )
				{
					lblTxtmensagem_Caption = AV27auxHTML;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				// S112 runs before the date comparison and can end the refresh through
				// returnInSub.
				S112 ();
				if (returnInSub) return;
				// When the block may be shown, any difference in day, month or year between the
				// edited record and the values read at start shows the block with a level-4
				// warning. For example, stored 3/5/2020 against edited 3/6/2020 differs in month,
				// so the block shows. With no difference, the block is hidden and the second
				// message is cleared.
				if ( ! AV40isNuncaExibir )
				{
					if ( ( AV26TNUC007RUT.gxTpr_Empresmes != AV38Mes ) || ( AV26TNUC007RUT.gxTpr_Empresano != AV39Ano ) || ( AV26TNUC007RUT.gxTpr_Empresdia != AV47Dia ) )
					{
						lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").show(); $(\"#DIVDATREPDIARIO2\").show();</script>";
						AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
						GXt_char3 = "";
						new GeneXus.Programs.pnuc037(context ).execute( "¡Identificamos un cambio en el Día, Mes y/o Año de comienzo en producción! Informe la fecha para empezar la ejecución de la tarea de envío de los reportes diarios (recuerde que la tarea siempre envía el reporte diario del día anterior) y ponga un clic en \"Guardar\"", 4, "", out  GXt_char3) ;
						lblTxtmensagem2_Caption = GXt_char3;
						AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					}
					else
					{
						lblTxtjs_Caption = "<script type=\"text/javascript\"> $(\"#DIVDATREPDIARIO\").hide(); $(\"#DIVDATREPDIARIO2\").hide();</script>";
						AssignProp("", false, lblTxtjs_Internalname, "Caption", lblTxtjs_Caption, true);
						lblTxtmensagem2_Caption = "";
						AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					}
				}
				// Defines the client functions delCod and changeStatus. After a confirm dialog,
				// each one writes the row id into the control named by edtavId_Internalname and
				// fires the server event DELSOLUCAO or ALTSTATUS. The rendered internal name is
				// embedded so the script targets the right control.
				lblJs2_Caption = "<script>function delCod(id) { isDel = confirm('¿Desea eliminar la solución?'); if (isDel){document.getElementById('"+edtavId_Internalname+"').value = id ;gx.evt.execEvt('',false,'E\\'DELSOLUCAO\\'.',this); }}</script>";
				AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
				lblJs_Caption = "<script>function changeStatus(id) { isAltStatus = confirm('¿Desea cambier el estado?'); if (isAltStatus){document.getElementById('"+edtavId_Internalname+"').value = id ;gx.evt.execEvt('',false,'E\\'ALTSTATUS\\'.',this); }}</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
			}
		}

		/// <summary>
		/// Entry point for the Enter event. It only delegates to E118S2.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E118S2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter routine. Its checks run in a fixed order, and any failure shows a message and
		/// moves focus to the matching field without saving. The record is saved only after all
		/// checks pass.
		/// </summary>
		protected void E118S2( )
		{
			/* Enter Routine */
			returnInSub = false;
			AV50EmpRazSocial = AV26TNUC007RUT.gxTpr_Emprazsocial;
			long numericValue = 0;
			// A business name that parses whole as a long is rejected. For example, "12345" or "
			// -7 " is rejected, "Alfa 1" is accepted, and a 25-digit string overflows TryParse and
			// is accepted.
			AV48isNumeric = long.TryParse( AV50EmpRazSocial, out numericValue);
			if ( AV48isNumeric )
			{
				GXt_char3 = AV49auxVarchar;
				// Builds the text from template 353 returned by pcfe025. "Razón social" fills its
				// first placeholder, and the result is shown as a level-3 message.
				new GeneXus.Programs.pcfe025(context ).execute(  353,  0, out  GXt_char3) ;
				AV49auxVarchar = GXt_char3;
				AV49auxVarchar = StringUtil.Format( AV49auxVarchar, "Razón social", "", "", "", "", "", "", "", "");
				GXt_char3 = "";
				new GeneXus.Programs.pnuc037(context ).execute( AV49auxVarchar, 3, "", out  GXt_char3) ;
				lblTxtmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				GX_FocusControl = edtavCtlemprazsocial_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
			}
			else
			{
				/* Using cursor H008S5 */
				pr_default.execute(3, new Object[] {AV13EmpRuc});
				// Reads, for the first matching row, the e-mail stored as EmpEmlEntUser. The
				// notification address is compared against it below.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = H008S5_A156EmpRuc[0];
					A459EmpEmlEntUser = H008S5_A459EmpEmlEntUser[0];
					n459EmpEmlEntUser = H008S5_n459EmpEmlEntUser[0];
					AV36EmpEmlEntUser = A459EmpEmlEntUser;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// AV52isEmailErro is a short used as a 0/1 flag. It becomes 1 only when the e-mail
				// check below returns an error text.
				AV52isEmailErro = (short)(System.Convert.ToInt16(false));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26TNUC007RUT.gxTpr_Empemailresponsavelrut)) )
				{
					// pblk002 builds the validation object from the notification e-mail, and
					// pblk001 fills it by reference. A non-blank Errordsc is shown and blocks the
					// save.
					new GeneXus.Programs.pblk002(context ).execute(  AV26TNUC007RUT.gxTpr_Empemailresponsavelrut, out  AV51SDTBlkEmailValidacao) ;
					new GeneXus.Programs.pblk001(context ).execute( ref  AV51SDTBlkEmailValidacao) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTBlkEmailValidacao.gxTpr_Errordsc)) )
					{
						GXt_char3 = "";
						new GeneXus.Programs.pnuc037(context ).execute( AV51SDTBlkEmailValidacao.gxTpr_Errordsc, 3, "", out  GXt_char3) ;
						lblTxtmensagem_Caption = GXt_char3;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						GX_FocusControl = edtavCtlempemailresponsavelrut1_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
						AV52isEmailErro = (short)(System.Convert.ToInt16(true));
					}
				}
				if ( AV52isEmailErro == 0 )
				{
					// The notification e-mail must differ exactly, by StrCmp, from the
					// EmpEmlEntUser address. The non-blank test keeps two empty values from
					// triggering this message.
					if ( StringUtil.StrCmp(AV36EmpEmlEntUser, AV26TNUC007RUT.gxTpr_Empemailresponsavelrut) == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV26TNUC007RUT.gxTpr_Empemailresponsavelrut)) )
					{
						GXt_char3 = "";
						new GeneXus.Programs.pnuc037(context ).execute( "Es necesario que el correo informado para recibir notificaciones sea diferente del correo configurado en la pantalla de \"Descarga de e-mail\".", 2, "", out  GXt_char3) ;
						lblTxtmensagem_Caption = GXt_char3;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						GX_FocusControl = edtavCtlempemailresponsavelrut1_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
					else
					{
						// The start date for the daily-report task is required only when day,
						// month or year changed, all three are non-zero, and isTemProducao is
						// true. For example, a changed month with a day of 0 skips this check.
						if ( ( ( AV26TNUC007RUT.gxTpr_Empresmes != AV38Mes ) || ( AV26TNUC007RUT.gxTpr_Empresano != AV39Ano ) || ( AV26TNUC007RUT.gxTpr_Empresdia != AV47Dia ) ) && ( ((DateTime.MinValue==AV37DtaIniTarRepDiario)) && AV44isTemProducao && ( AV47Dia != 0 ) && ( AV38Mes != 0 ) ) && ( 0 != AV39Ano ) )
						{
							GXt_char3 = "";
							new GeneXus.Programs.pnuc037(context ).execute( "¡Es obligatorio informar la \"Fecha para empezar la tarefa de reportes diarios\" cuando hay cambio en el Día, Mes y/o Año de comienzo en producción!", 3, "", out  GXt_char3) ;
							lblTxtmensagem_Caption = GXt_char3;
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							GX_FocusControl = edtavDtainitarrepdiario_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							context.DoAjaxSetFocus(GX_FocusControl);
						}
						else
						{
							// On a date change with non-zero day, month and year, the first
							// scheduled task of type 6 gets AV37DtaIniTarRepDiario as its start
							// date. The collection is 1-based, and the loop stops at the first
							// match.
							if ( ( ( AV26TNUC007RUT.gxTpr_Empresmes != AV38Mes ) || ( AV26TNUC007RUT.gxTpr_Empresano != AV39Ano ) || ( AV26TNUC007RUT.gxTpr_Empresdia != AV47Dia ) ) && ( ( AV47Dia != 0 ) && ( AV38Mes != 0 ) ) && ( 0 != AV39Ano ) )
							{
								AV108GXV22 = 1;
								while ( AV108GXV22 <= AV26TNUC007RUT.gxTpr_Tareasagendadas.Count )
								{
									AV41TNUC007RUT_TareasAgendadas = ((SdtTNUC007RUT_TareasAgendadas)AV26TNUC007RUT.gxTpr_Tareasagendadas.Item(AV108GXV22));
									if ( AV41TNUC007RUT_TareasAgendadas.gxTpr_Emptartipo == 6 )
									{
										AV41TNUC007RUT_TareasAgendadas.gxTpr_Emptardatainicio = AV37DtaIniTarRepDiario;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41TNUC007RUT_TareasAgendadas", AV41TNUC007RUT_TareasAgendadas);
										/* Exiting from a For First loop. */
										if (true) break;
									}
									AV108GXV22 = (int)(AV108GXV22+1);
								}
							}
							// The sync flag is set and Empverdados is raised by one before Save,
							// so both changes are stored in the same save.
							AV26TNUC007RUT.gxTpr_Rutwebsincronizar = true;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TNUC007RUT", AV26TNUC007RUT);
							AV26TNUC007RUT.gxTpr_Empverdados = (long)(AV26TNUC007RUT.gxTpr_Empverdados+1);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TNUC007RUT", AV26TNUC007RUT);
							AV26TNUC007RUT.Save();
							// On success, pnuc652 is called only when AV53EmpCodigo differs from
							// AV54EmpCodigoCasaPrincipal. The work is then committed under this
							// page's name, and the business name is copied into the global
							// variables.
							if ( AV26TNUC007RUT.Success() )
							{
								if ( AV53EmpCodigo != AV54EmpCodigoCasaPrincipal )
								{
									new GeneXus.Programs.pnuc652(context ).execute(  AV13EmpRuc,  AV53EmpCodigo) ;
								}
								GXt_char3 = "";
								new GeneXus.Programs.pnuc037(context ).execute( "¡Datos guardados correctamente!", 1, "", out  GXt_char3) ;
								lblTxtmensagem_Caption = GXt_char3;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								context.CommitDataStores( "pelnora069", pr_default);
								// pnuc004 is called with 2 before the name is copied and with 1
								// afterwards. The copy therefore takes place on the object between
								// these two calls.
								new GeneXus.Programs.pnuc004(context ).execute( 2, ref AV31VariaveisGlobais) ;
								if ( StringUtil.StrCmp(AV31VariaveisGlobais.gxTpr_Rucempresa, AV26TNUC007RUT.gxTpr_Empruc) == 0 )
								{
									AV31VariaveisGlobais.gxTpr_Emprazsocial = AV26TNUC007RUT.gxTpr_Emprazsocial;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31VariaveisGlobais", AV31VariaveisGlobais);
								}
								AV109GXV23 = 1;
								// Every company entry whose RUT matches gets the new name. The
								// loop does not stop at the first match.
								while ( AV109GXV23 <= AV31VariaveisGlobais.gxTpr_Empresas.Count )
								{
									AV34VariaveisGlobais_Empresas = ((SdtVariaveisGlobais_EmpresasItem)AV31VariaveisGlobais.gxTpr_Empresas.Item(AV109GXV23));
									if ( StringUtil.StrCmp(AV34VariaveisGlobais_Empresas.gxTpr_Rucempresa, AV26TNUC007RUT.gxTpr_Empruc) == 0 )
									{
										AV34VariaveisGlobais_Empresas.gxTpr_Emprazsocial = AV26TNUC007RUT.gxTpr_Emprazsocial;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34VariaveisGlobais_Empresas", AV34VariaveisGlobais_Empresas);
									}
									AV109GXV23 = (int)(AV109GXV23+1);
								}
								new GeneXus.Programs.pnuc004(context ).execute( 1, ref AV31VariaveisGlobais) ;
								// Leaves the "Msg" entry that the start routine turns into the
								// saved message after the reload. The start routine only tests the
								// trimmed value for being non-blank.
								AV17WebSession.Set("Msg", StringUtil.BoolToStr( AV35isBoolean));
								GXKey = Crypto.GetSiteKey( );
								// Reloads this page with the RUT as its only parameter, encrypted
								// with a checksum in the same way as the permission redirect.
								GXEncryptionTmp = "pelnora069.aspx"+UrlEncode(StringUtil.RTrim(AV13EmpRuc));
								CallWebObject(formatLink("pelnora069.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
								context.wjLocDisableFrm = 1;
							}
							else
							{
								// On a failed save, the component's messages are turned into HTML
								// by pnuc093 and shown. Nothing is committed in this branch.
								new GeneXus.Programs.pnuc093(context ).execute( AV26TNUC007RUT.GetMessages(), "", out  AV27auxHTML, out  AV28isError) ;
								lblTxtmensagem_Caption = AV27auxHTML;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							}
							// Runs after the save attempt in both branches, with 0 and the RUT of
							// the record.
							new GeneXus.Programs.pnuc059(context ).execute(  0,  AV26TNUC007RUT.gxTpr_Empruc) ;
						}
					}
				}
			}
			// Sends the final state of the record and the global variables to the client on every
			// path, including the validation failures.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV26TNUC007RUT", AV26TNUC007RUT);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31VariaveisGlobais", AV31VariaveisGlobais);
		}

		/// <summary>
		/// Leaves the page for pelnora020, the same target as the breadcrumb's previous link.
		/// </summary>
		protected void E208S2( )
		{
			/* 'FecharTela' Routine */
			returnInSub = false;
			CallWebObject(formatLink("pelnora020.aspx"));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Both E1 and E2 only run S142, so any change to their behaviour belongs in that
		/// subroutine.
		/// </summary>
		protected void E128S2( )
		{
			/* E1 Routine */
			returnInSub = false;
			S142 ();
			if (returnInSub) return;
		}

		protected void E138S2( )
		{
			/* E2 Routine */
			returnInSub = false;
			S142 ();
			if (returnInSub) return;
		}

	}

}
