/*
 * Validates a parameter record before it is saved, and looks up the descriptions of three
 * referenced web service records. CheckExtendedTable0G31 runs range checks on combo, flag and
 * numeric fields. Each failure queues a message, sets AnyError to 1 and moves focus to the
 * offending control. It also shows or hides some controls based on the entered values and sends
 * those changes through the ajax response. The same three lookups run through cursor slots 2–4
 * there, which CloseExtendedTableCursors0G31 closes again. gxLoad_73/74/75 repeat each lookup on
 * its own slot and write the description straight into the response, and GetKey0G31 sets
 * RcdFound31 from whether a row with key A224ParCodigo exists.
 */
using GeneXus;
using System;
using System.Runtime;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every check runs in turn instead of stopping at the first failure, so one pass can queue
		/// several messages. AnyError is only ever set to 1 here, never reset, so any failed check
		/// or lookup leaves it at 1 for the caller.
		/// </summary>
		protected void CheckExtendedTable0G31( )
		{
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			AV43Pgmname = "GALRORIO";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			// The offset must be one of the whole-hour values from "+11:00" down to "-11:00",
			// including "00:00", or else blank. Because of RTrim, a value of only spaces also
			// counts as blank. Example: "+05:30" matches none of the values and is not blank, so
			// it is rejected.
			if ( ( StringUtil.StrCmp(A552ParFusoHorario, "+11:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+10:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+09:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+08:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+07:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+06:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+05:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+04:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+03:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+02:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "+01:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "00:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-01:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-02:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-03:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-04:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-05:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-06:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-07:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-08:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-09:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-10:00") != 0 ) && ( StringUtil.StrCmp(A552ParFusoHorario, "-11:00") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A552ParFusoHorario)) ) )
			{
				GX_msglist.addItem("Campo Fuso Horario fuera de rango", "OutOfRange", 1, "PARFUSOHORARIO");
				AnyError = 1;
				GX_FocusControl = cmbParFusoHorario_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Unlike the timezone check there is no blank allowance, so 0 fails and only 1, 2 and
			// 3 pass.
			if ( ! ( ( A994ParWebTipo == 1 ) || ( A994ParWebTipo == 2 ) || ( A994ParWebTipo == 3 ) ) )
			{
				GX_msglist.addItem("Campo Tipo del DorraVia Web fuera de rango", "OutOfRange", 1, "PARWEBTIPO");
				AnyError = 1;
				GX_FocusControl = cmbParWebTipo_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The label is visible only for web type 2, and any other value hides it. Visibility
			// is set again on every pass, so switching away from 2 hides the label once more.
			if ( A994ParWebTipo == 2 )
			{
				lblTxteditarws_Visible = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
			}
			else
			{
				if ( ! ( A994ParWebTipo == 2 ) )
				{
					lblTxteditarws_Visible = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxteditarws_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxteditarws_Visible), 5, 0)), true);
				}
			}
			// The range is inclusive: 1 and 200 pass, while 0 and 201 fail.
			if ( ( A995ParExpLimite < 1 ) || ( A995ParExpLimite > 200 ) )
			{
				GX_msglist.addItem("Solamente es permitido informar un valor entre 1 y 200", 1, "PAREXPLIMITE");
				AnyError = 1;
				GX_FocusControl = edtParExpLimite_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Accepts "A", "I" or blank; any other non-blank value is out of range.
			if ( ( StringUtil.StrCmp(A1510ParLogRequisicoes, "A") != 0 ) && ( StringUtil.StrCmp(A1510ParLogRequisicoes, "I") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) ) )
			{
				GX_msglist.addItem("Campo Log de requisições fuera de rango", "OutOfRange", 1, "PARLOGREQUISICOES");
				AnyError = 1;
				GX_FocusControl = cmbParLogRequisicoes_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Zero is accepted along with 1 and 2, so a status that was never set passes this
			// check.
			if ( ! ( ( A1537ParStatusDGI == 1 ) || ( A1537ParStatusDGI == 2 ) || ( 0 == A1537ParStatusDGI ) ) )
			{
				GX_msglist.addItem("Campo Estado de Comunicación con DGI fuera de rango", "OutOfRange", 1, "PARSTATUSDGI");
				AnyError = 1;
				GX_FocusControl = cmbParStatusDGI_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Only exactly zero is rejected here; this check does not reject negative counts.
			if ( 0 == A1541ParQtdDocRequisicao )
			{
				GX_msglist.addItem("¡Debe ser informado la cantidad de documentos por llamada!", 1, "PARQTDDOCREQUISICAO");
				AnyError = 1;
				GX_FocusControl = edtParQtdDocRequisicao_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Accepts "S", "N" or blank.
			if ( ( StringUtil.StrCmp(A1546ParIntCBD, "S") != 0 ) && ( StringUtil.StrCmp(A1546ParIntCBD, "N") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1546ParIntCBD)) ) )
			{
				GX_msglist.addItem("Campo ¿Es utilizado integración vía base de datos? fuera de rango", "OutOfRange", 1, "PARINTCBD");
				AnyError = 1;
				GX_FocusControl = cmbParIntCBD_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// This flag has no blank allowance: an empty value fails, and it must be exactly "S"
			// or "N".
			if ( ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "S") != 0 ) && ( StringUtil.StrCmp(A1561ParValidacaoSincOffline, "N") != 0 ) )
			{
				GX_msglist.addItem("Campo Activar validación en la sincronización de los CFE Offlines fuera de rango", "OutOfRange", 1, "PARVALIDACAOSINCOFFLINE");
				AnyError = 1;
				GX_FocusControl = cmbParValidacaoSincOffline_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Like the check above, blank is not accepted; only "S" or "N" pass.
			if ( ( StringUtil.StrCmp(A1594ParActualizarCorreoReceptor, "S") != 0 ) && ( StringUtil.StrCmp(A1594ParActualizarCorreoReceptor, "N") != 0 ) )
			{
				GX_msglist.addItem("Campo Actualizar automáticamente los correos de los receptores electrónicos fuera de rango", "OutOfRange", 1, "PARACTUALIZARCORREORECEPTOR");
				AnyError = 1;
				GX_FocusControl = cmbParActualizarCorreoReceptor_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The accepted codes are 1 through 5, in any order of listing.
			if ( ! ( ( A1612ParTipoActualizacionConector == 1 ) || ( A1612ParTipoActualizacionConector == 2 ) || ( A1612ParTipoActualizacionConector == 5 ) || ( A1612ParTipoActualizacionConector == 3 ) || ( A1612ParTipoActualizacionConector == 4 ) ) )
			{
				GX_msglist.addItem("Campo Tipo de actualización del conector (na atualização ou agendada) fuera de rango", "OutOfRange", 1, "PARTIPOACTUALIZACIONCONECTOR");
				AnyError = 1;
				GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The table is hidden only for type 1 and shown for every other value, including a
			// value that just failed the range check above.
			if ( A1612ParTipoActualizacionConector == 1 )
			{
				tblTbfchatualizacaoconector_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
			}
			else
			{
				if ( ! ( A1612ParTipoActualizacionConector == 1 ) )
				{
					tblTbfchatualizacaoconector_Visible = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbfchatualizacaoconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbfchatualizacaoconector_Visible), 5, 0)), true);
				}
			}
			// Only 1 and 2 are valid signature algorithm codes.
			if ( ! ( ( A1637ParAlgoritmoFirma == 1 ) || ( A1637ParAlgoritmoFirma == 2 ) ) )
			{
				GX_msglist.addItem("Campo Algoritmo para Firma fuera de rango", "OutOfRange", 1, "PARALGORITMOFIRMA");
				AnyError = 1;
				GX_FocusControl = cmbParAlgoritmoFirma_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Blank is allowed here, unlike the two "S"/"N" flags above it.
			if ( ( StringUtil.StrCmp(A1649ParFormatoV19, "S") != 0 ) && ( StringUtil.StrCmp(A1649ParFormatoV19, "N") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) ) )
			{
				GX_msglist.addItem("Campo Par Formato V19 fuera de rango", "OutOfRange", 1, "PARFORMATOV19");
				AnyError = 1;
				GX_FocusControl = cmbParFormatoV19_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// No blank allowance: only "S" or "N" pass.
			if ( ( StringUtil.StrCmp(A1655ParNovosRecursosPELNORA130, "S") != 0 ) && ( StringUtil.StrCmp(A1655ParNovosRecursosPELNORA130, "N") != 0 ) )
			{
				GX_msglist.addItem("Campo Utilizar novos recursos de filtro na PELNORA130 fuera de rango", "OutOfRange", 1, "PARNOVOSRECURSOSHNUC130");
				AnyError = 1;
				GX_FocusControl = cmbParNovosRecursosPELNORA130_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// For type 2 or 3, the label and the field for the last sync are both hidden. For
			// other types these blocks leave visibility unchanged; nothing here sets them back to
			// 1.
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				lblTextblockparsincnubefchhorault_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockparsincnubefchhorault_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTextblockparsincnubefchhorault_Visible), 5, 0)), true);
			}
			if ( ( A1763ParTipoDorraVia == 2 ) || ( A1763ParTipoDorraVia == 3 ) )
			{
				edtParSincNubeFchHoraUlt_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParSincNubeFchHoraUlt_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParSincNubeFchHoraUlt_Visible), 5, 0)), true);
			}
			// Type 1 hides both this label and the combo below, with no branch that shows them for
			// other types.
			if ( A1763ParTipoDorraVia == 1 )
			{
				lblTxbparmostracomungcp_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparmostracomungcp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparmostracomungcp_Visible), 5, 0)), true);
			}
			if ( A1763ParTipoDorraVia == 1 )
			{
				cmbParMostraComunGCP.Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParMostraComunGCP_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParMostraComunGCP.Visible), 5, 0)), true);
			}
			/* Using cursor T000G4 */
			pr_default.execute(2, new Object[] {A822ParWsvInvFirma});
			// The cursor looks up the signing record by A822ParWsvInvFirma, and status 101 is
			// handled as no row found. The description and its null flag are copied from the
			// cursor buffer after the check, whatever the status.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Firma'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A823ParWsvInvFirDescricao = T000G4_A823ParWsvInvFirDescricao[0];
			n823ParWsvInvFirDescricao = T000G4_n823ParWsvInvFirDescricao[0];
			// Each slot is closed before the next lookup. CloseExtendedTableCursors0G31 closes the
			// same slots 2–4 again.
			pr_default.close(2);
			/* Using cursor T000G5 */
			pr_default.execute(3, new Object[] {A820ParWsvDorraVia});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A821ParWsvInvDescricao = T000G5_A821ParWsvInvDescricao[0];
			n821ParWsvInvDescricao = T000G5_n821ParWsvInvDescricao[0];
			pr_default.close(3);
			/* Using cursor T000G6 */
			pr_default.execute(4, new Object[] {n1008ParWsvInvWeb, A1008ParWsvInvWeb});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( (0==A1008ParWsvInvWeb) ) )
				{
					GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Web'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A1009ParWsvInvWebDescricao = T000G6_A1009ParWsvInvWebDescricao[0];
			n1009ParWsvInvWebDescricao = T000G6_n1009ParWsvInvWebDescricao[0];
			pr_default.close(4);
		}

		/// <summary>
		/// Closes the three cursor slots that CheckExtendedTable0G31 opens for its lookups.
		/// </summary>
		protected void CloseExtendedTableCursors0G31( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Serves a single lookup request for the signing record on cursor 6. It writes the body as
		/// [["description"]] when the row is found, or [["description"],101] when it is not.
		/// Example: a row with description X gives [["X"]]. EncodeJSConstant escapes the
		/// description so that quotes in it cannot break the string literal.
		/// </summary>
		protected void gxLoad_73( long A822ParWsvInvFirma )
		{
			/* Using cursor T000G8 */
			pr_default.execute(6, new Object[] {A822ParWsvInvFirma});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Firma'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A823ParWsvInvFirDescricao = T000G8_A823ParWsvInvFirDescricao[0];
			n823ParWsvInvFirDescricao = T000G8_n823ParWsvInvFirDescricao[0];
			// Headers are set before anything is added to the response body.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( A823ParWsvInvFirDescricao)+"\"");
			context.GX_webresponse.AddString("]");
			// Status is checked a second time so that the 101 code goes after the inner array
			// closes and before the outer one does.
			if ( (pr_default.getStatus(6) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString("]");
			pr_default.close(6);
		}

		/// <summary>
		/// Same response shape as gxLoad_73, for the DorraVia web service record on cursor 7.
		/// </summary>
		protected void gxLoad_74( long A820ParWsvDorraVia )
		{
			/* Using cursor T000G9 */
			pr_default.execute(7, new Object[] {A820ParWsvDorraVia});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A821ParWsvInvDescricao = T000G9_A821ParWsvInvDescricao[0];
			n821ParWsvInvDescricao = T000G9_n821ParWsvInvDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( A821ParWsvInvDescricao)+"\"");
			context.GX_webresponse.AddString("]");
			if ( (pr_default.getStatus(7) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString("]");
			pr_default.close(7);
		}

		/// <summary>
		/// Same response shape on cursor 8. The key comes from the parameter, while the null flag
		/// passed with it is the class field n1008ParWsvInvWeb.
		/// </summary>
		protected void gxLoad_75( long A1008ParWsvInvWeb )
		{
			/* Using cursor T000G10 */
			pr_default.execute(8, new Object[] {n1008ParWsvInvWeb, A1008ParWsvInvWeb});
			// With a zero key a missing row raises no message, but the check below still appends
			// 101 to the response.
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( (0==A1008ParWsvInvWeb) ) )
				{
					GX_msglist.addItem("No existe 'Web Service_ X_ Parametros_ DorraVia Web'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			A1009ParWsvInvWebDescricao = T000G10_A1009ParWsvInvWebDescricao[0];
			n1009ParWsvInvWebDescricao = T000G10_n1009ParWsvInvWebDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( A1009ParWsvInvWebDescricao)+"\"");
			context.GX_webresponse.AddString("]");
			if ( (pr_default.getStatus(8) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString("]");
			pr_default.close(8);
		}

		/// <summary>
		/// Checks whether a record with key A224ParCodigo exists, using cursor 9. RcdFound31
		/// becomes 0 for status 101 and 1 for any other status. No field values are read here.
		/// </summary>
		protected void GetKey0G31( )
		{
			/* Using cursor T000G11 */
			pr_default.execute(9, new Object[] {A224ParCodigo});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound31 = 1;
			}
			else
			{
				RcdFound31 = 0;
			}
			pr_default.close(9);
		}
	}
}
