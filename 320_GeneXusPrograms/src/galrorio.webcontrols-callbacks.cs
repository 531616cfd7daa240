/*
 * Part of the galrorio page class: AJAX callbacks for fields in the general parameters, setup of
 * its combo boxes and checkboxes, and teardown. Each XC_ handler compares an O-prefixed field with
 * the matching A-prefixed value and, when it changed and Gx_mode fits, runs a procedure and may
 * echo values back with ajax_rsp_assign_attri. Every handler then writes the same reply
 * "[[],101]". init_web_controls fills each list, applies a default where the attribute is empty or
 * zero, normalizes it with getValidValue and pushes it to the client. cleanup flushes output,
 * closes cursors and, only for the main object, closes connections.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class galrorio : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Logs a change of the LDAP server only when the old and new strings differ and the form
		/// is not in insert mode; both conditions must hold.
		/// </summary>
		protected void XC_65_0G31( )
		{
			// StrCmp returns 0 for equal strings, so any difference in the text, including
			// spacing, counts as a change.
			if ( StringUtil.StrCmp(O504ParServidorLDAP, A504ParServidorLDAP) != 0 && StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				// AV43Pgmname is passed to the log and sent back to the client on the next line.
				new pnuc052(context ).execute(  0, "El servidor LDAP en los parámetros generales fue cambiado de " + O504ParServidorLDAP + " para " + A504ParServidorLDAP, AV43Pgmname, 0) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			}
			// The five AddString calls concatenate to "[[],101]": an empty inner array followed by
			// 101. The other handlers write the same text.
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString("]");
		}
		/// <summary>
		/// Same pattern as the LDAP server handler, for the numeric port; unlike that handler it
		/// does not echo AV43Pgmname back.
		/// </summary>
		protected void XC_66_0G31( )
		{
			if ( O505ParPortaLDAP != A505ParPortaLDAP && StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				// The old port is formatted with Str to 10 positions and the new one to 4
				// positions, so the two numbers in the message are not formatted alike.
				new pnuc052(context ).execute(  0, "El puerto del servidor LDAP en los parámetros generales fue cambiado de " + StringUtil.Str( (decimal)(O505ParPortaLDAP), 10, 0) + " para " + StringUtil.Str( (decimal)(A505ParPortaLDAP), 4, 0), AV43Pgmname, 0) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString("]");
		}
		/// <summary>
		/// The parameters shadow the fields of the same names, so Gx_mode and the A-values come
		/// from the caller while the O-values still come from fields.
		/// </summary>
		protected void XC_68_0G31( string Gx_mode ,
		 long A224ParCodigo ,
		 decimal A1081ParUICotizacion ,
		 short A1637ParAlgoritmoFirma ,
		 string A1649ParFormatoV19 ,
		 decimal A1656ParValToleranciaMontos )
		{
			// Because && binds tighter than ||, the "UPD" test guards only the tolerance
			// comparison. Example: in "INS" mode with A1081ParUICotizacion different from
			// O1081ParUICotizacion, pnuc245 still runs; a tolerance change alone runs it only in
			// "UPD" mode.
			if ( O1081ParUICotizacion != A1081ParUICotizacion || O1637ParAlgoritmoFirma != A1637ParAlgoritmoFirma || StringUtil.StrCmp(O1649ParFormatoV19, A1649ParFormatoV19) != 0 || ( O1656ParValToleranciaMontos != A1656ParValToleranciaMontos ) && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				// A224ParCodigo is echoed back to the client together with a freshly signed hash
				// of it, so the hidden hash stays consistent with the code the client holds.
				new pnuc245(context ).execute(  7,  "", A224ParCodigo) ;
				// The code is sent as a trimmed decimal string of up to 10 digits, matching the
				// 10-position mask used for the token on the next line.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224ParCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A224ParCodigo), 10, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A224ParCodigo), "ZZZZZZZZZ9"), context));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString("]");
		}
		/// <summary>
		/// Reacts to a change of the DGI status only in update mode; the AV43Pgmname and
		/// A1537ParStatusDGI parameters shadow the fields, and the old status is read from the
		/// O-field.
		/// </summary>
		protected void XC_69_0G31( string Gx_mode ,
		 string AV43Pgmname ,
		 short A1537ParStatusDGI )
		{
			if ( O1537ParStatusDGI != A1537ParStatusDGI && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				new pnuc251(context ).execute( AV43Pgmname) ;
				// Sends back the parameter value of AV43Pgmname, the value passed to pnuc251.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString("]");
		}
		/// <summary>
		/// Runs unconditionally on every call and returns AV25TarAtiva to the client.
		/// </summary>
		protected void XC_70_0G31( string AV25TarAtiva )
		{
			// The arguments 0 and 18 are fixed here; only AV25TarAtiva comes from the caller.
			new pdel011(context ).execute(  0, AV25TarAtiva, 18) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25TarAtiva", AV25TarAtiva);
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("[[");
			context.GX_webresponse.AddString("");
			context.GX_webresponse.AddString("]");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString("]");
		}
		/// <summary>
		/// Each list follows the same order: set name and tags, add items, then, if any items
		/// exist, default an empty or zero value, pass it through getValidValue and send the result
		/// to the client. Order matters: the default must be set before validation so the validated
		/// value is the one pushed.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbParWebTipo.Name = "PARWEBTIPO";
			cmbParWebTipo.WebTags = "";
			cmbParWebTipo.addItem("1", "Misma Base", 0);
			cmbParWebTipo.addItem("2", "Base Exclusiva", 0);
			cmbParWebTipo.addItem("3", "Nube de Migrate", 0);
			// Three items were just added, so this guard always holds here; it keeps the block
			// shape shared by all lists.
			if ( cmbParWebTipo.ItemCount > 0 )
			{
				// Zero stands for no value, so the field starts at code 1 before validation.
				if ( A994ParWebTipo == 0 )
				{
					A994ParWebTipo = (short)(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
				}
				// Round trip: the short is turned into a one-position string, checked against the
				// list, and parsed back with Val. Example: 2 becomes "2", matches "Base
				// Exclusiva", and returns as 2. A one-position format fits because every code in
				// this list is a single digit.
				A994ParWebTipo = (short)(NumberUtil.Val( cmbParWebTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A994ParWebTipo", StringUtil.Str( (decimal)(A994ParWebTipo), 1, 0));
			}
			cmbParFusoHorario.Name = "PARFUSOHORARIO";
			cmbParFusoHorario.WebTags = "";
			// The first item has an empty value and no default is applied, so an empty time zone
			// stays empty after validation.
			cmbParFusoHorario.addItem("", "", 0);
			cmbParFusoHorario.addItem("+11:00", "UTC+11:00", 0);
			cmbParFusoHorario.addItem("+10:00", "UTC+10:00", 0);
			cmbParFusoHorario.addItem("+09:00", "UTC+09:00", 0);
			cmbParFusoHorario.addItem("+08:00", "UTC+08:00", 0);
			cmbParFusoHorario.addItem("+07:00", "UTC+07:00", 0);
			cmbParFusoHorario.addItem("+06:00", "UTC+06:00", 0);
			cmbParFusoHorario.addItem("+05:00", "UTC+05:00", 0);
			cmbParFusoHorario.addItem("+04:00", "UTC+04:00", 0);
			cmbParFusoHorario.addItem("+03:00", "UTC+03:00", 0);
			cmbParFusoHorario.addItem("+02:00", "UTC+02:00", 0);
			cmbParFusoHorario.addItem("+01:00", "UTC+01:00", 0);
			// The zero offset is stored as "00:00" with no sign, unlike every other item.
			cmbParFusoHorario.addItem("00:00", "UTC 00:00", 0);
			cmbParFusoHorario.addItem("-01:00", "UTC-01:00", 0);
			cmbParFusoHorario.addItem("-02:00", "UTC-02:00", 0);
			cmbParFusoHorario.addItem("-03:00", "UTC-03:00", 0);
			cmbParFusoHorario.addItem("-04:00", "UTC-04:00", 0);
			cmbParFusoHorario.addItem("-05:00", "UTC-05:00", 0);
			cmbParFusoHorario.addItem("-06:00", "UTC-06:00", 0);
			cmbParFusoHorario.addItem("-07:00", "UTC-07:00", 0);
			cmbParFusoHorario.addItem("-08:00", "UTC-08:00", 0);
			cmbParFusoHorario.addItem("-09:00", "UTC-09:00", 0);
			cmbParFusoHorario.addItem("-10:00", "UTC-10:00", 0);
			cmbParFusoHorario.addItem("-11:00", "UTC-11:00", 0);
			if ( cmbParFusoHorario.ItemCount > 0 )
			{
				A552ParFusoHorario = cmbParFusoHorario.getValidValue(A552ParFusoHorario);
				// Clears the null flag, so the validated value is treated as present even when it
				// is empty.
				n552ParFusoHorario = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A552ParFusoHorario", A552ParFusoHorario);
			}
			cmbParValidacaoSincOffline.Name = "PARVALIDACAOSINCOFFLINE";
			cmbParValidacaoSincOffline.WebTags = "";
			cmbParValidacaoSincOffline.addItem("S", "Sí", 0);
			cmbParValidacaoSincOffline.addItem("N", "No", 0);
			if ( cmbParValidacaoSincOffline.ItemCount > 0 )
			{
				// RTrim first means a value of only spaces counts as empty and also gets the "N"
				// default.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1561ParValidacaoSincOffline)) )
				{
					A1561ParValidacaoSincOffline = "N";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
				}
				A1561ParValidacaoSincOffline = cmbParValidacaoSincOffline.getValidValue(A1561ParValidacaoSincOffline);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1561ParValidacaoSincOffline", A1561ParValidacaoSincOffline);
			}
			cmbParIntCBD.Name = "PARINTCBD";
			cmbParIntCBD.WebTags = "";
			cmbParIntCBD.addItem("S", "Sí", 0);
			cmbParIntCBD.addItem("N", "No", 0);
			if ( cmbParIntCBD.ItemCount > 0 )
			{
				// No default is applied here; the current value goes straight to getValidValue.
				A1546ParIntCBD = cmbParIntCBD.getValidValue(A1546ParIntCBD);
				n1546ParIntCBD = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1546ParIntCBD", A1546ParIntCBD);
			}
			// The client-side name is "PARNOVOSRECURSOSHNUC130", which differs from the attribute
			// name, so any lookup by control name must use this string.
			cmbParNovosRecursosPELNORA130.Name = "PARNOVOSRECURSOSHNUC130";
			cmbParNovosRecursosPELNORA130.WebTags = "";
			cmbParNovosRecursosPELNORA130.addItem("S", "Sí", 0);
			cmbParNovosRecursosPELNORA130.addItem("N", "No", 0);
			if ( cmbParNovosRecursosPELNORA130.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1655ParNovosRecursosPELNORA130)) )
				{
					A1655ParNovosRecursosPELNORA130 = "S";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
				}
				A1655ParNovosRecursosPELNORA130 = cmbParNovosRecursosPELNORA130.getValidValue(A1655ParNovosRecursosPELNORA130);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1655ParNovosRecursosPELNORA130", A1655ParNovosRecursosPELNORA130);
			}
			// For each checkbox the caption is also pushed to the client as the TitleCaption
			// property, so the label shown matches the server value.
			chkParAmbienteTesting.Name = "PARAMBIENTETESTING";
			chkParAmbienteTesting.WebTags = "";
			chkParAmbienteTesting.Caption = " Testing";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteTesting_Internalname, "TitleCaption", chkParAmbienteTesting.Caption, true);
			chkParAmbienteTesting.CheckedValue = "false";
			chkParAmbienteProducao.Name = "PARAMBIENTEPRODUCAO";
			chkParAmbienteProducao.WebTags = "";
			chkParAmbienteProducao.Caption = " Producción";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteProducao_Internalname, "TitleCaption", chkParAmbienteProducao.Caption, true);
			chkParAmbienteProducao.CheckedValue = "false";
			chkParAmbienteHomologacao.Name = "PARAMBIENTEHOMOLOGACAO";
			chkParAmbienteHomologacao.WebTags = "";
			chkParAmbienteHomologacao.Caption = " Homologación";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkParAmbienteHomologacao_Internalname, "TitleCaption", chkParAmbienteHomologacao.Caption, true);
			chkParAmbienteHomologacao.CheckedValue = "false";
			cmbParLogRequisicoes.Name = "PARLOGREQUISICOES";
			cmbParLogRequisicoes.WebTags = "";
			cmbParLogRequisicoes.addItem("A", "Activo", 0);
			cmbParLogRequisicoes.addItem("I", "Inactivo", 0);
			if ( cmbParLogRequisicoes.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1510ParLogRequisicoes)) )
				{
					// The default "I" is applied together with clearing the null flag; the flag is
					// cleared again after validation.
					A1510ParLogRequisicoes = "I";
					n1510ParLogRequisicoes = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
				}
				A1510ParLogRequisicoes = cmbParLogRequisicoes.getValidValue(A1510ParLogRequisicoes);
				n1510ParLogRequisicoes = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1510ParLogRequisicoes", A1510ParLogRequisicoes);
			}
			cmbParMostraComunGCP.Name = "PARMOSTRACOMUNGCP";
			cmbParMostraComunGCP.WebTags = "";
			// The item values are the string forms produced by BoolToStr, so the boolean is
			// converted to text for validation and back with StrToBool.
			cmbParMostraComunGCP.addItem(StringUtil.BoolToStr( true), "Activo", 0);
			cmbParMostraComunGCP.addItem(StringUtil.BoolToStr( false), "Inactivo", 0);
			if ( cmbParMostraComunGCP.ItemCount > 0 )
			{
				// False is the only value other than true, so any incoming false is replaced by
				// true before validation; this field reaches getValidValue as true in every case.
				if ( ! A1781ParMostraComunGCP )
				{
					A1781ParMostraComunGCP = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
				}
				A1781ParMostraComunGCP = StringUtil.StrToBool( cmbParMostraComunGCP.getValidValue(StringUtil.BoolToStr( A1781ParMostraComunGCP)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1781ParMostraComunGCP", A1781ParMostraComunGCP);
			}
			cmbParFormatoV19.Name = "PARFORMATOV19";
			cmbParFormatoV19.WebTags = "";
			cmbParFormatoV19.addItem("S", "Sí", 0);
			cmbParFormatoV19.addItem("N", "No", 0);
			if ( cmbParFormatoV19.ItemCount > 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1649ParFormatoV19)) )
				{
					A1649ParFormatoV19 = "N";
					n1649ParFormatoV19 = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
				}
				A1649ParFormatoV19 = cmbParFormatoV19.getValidValue(A1649ParFormatoV19);
				n1649ParFormatoV19 = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1649ParFormatoV19", A1649ParFormatoV19);
			}
			// Defaults to code 1 when zero; XC_68 compares this attribute with its O-value to
			// decide whether pnuc245 runs.
			cmbParAlgoritmoFirma.Name = "PARALGORITMOFIRMA";
			cmbParAlgoritmoFirma.WebTags = "";
			cmbParAlgoritmoFirma.addItem("1", "SHA-1", 0);
			cmbParAlgoritmoFirma.addItem("2", "SHA-256", 0);
			if ( cmbParAlgoritmoFirma.ItemCount > 0 )
			{
				if ( A1637ParAlgoritmoFirma == 0 )
				{
					A1637ParAlgoritmoFirma = (short)(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
				}
				A1637ParAlgoritmoFirma = (short)(NumberUtil.Val( cmbParAlgoritmoFirma.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1637ParAlgoritmoFirma", StringUtil.Str( (decimal)(A1637ParAlgoritmoFirma), 1, 0));
			}
			// No default is applied, so a zero status goes to getValidValue unchanged. XC_69
			// reacts when this value changes in update mode.
			cmbParStatusDGI.Name = "PARSTATUSDGI";
			cmbParStatusDGI.WebTags = "";
			cmbParStatusDGI.addItem("1", "Online", 0);
			cmbParStatusDGI.addItem("2", "Offline", 0);
			if ( cmbParStatusDGI.ItemCount > 0 )
			{
				A1537ParStatusDGI = (short)(NumberUtil.Val( cmbParStatusDGI.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0))), "."));
				n1537ParStatusDGI = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1537ParStatusDGI", StringUtil.Str( (decimal)(A1537ParStatusDGI), 1, 0));
			}
			cmbParTipoActualizacionConector.Name = "PARTIPOACTUALIZACIONCONECTOR";
			cmbParTipoActualizacionConector.WebTags = "";
			// The codes do not follow the day counts: "5" is labelled 2 days and "3" is labelled 5
			// days, so code values must not be read as numbers of days.
			cmbParTipoActualizacionConector.addItem("1", "Con la actualización de DorraVia", 0);
			cmbParTipoActualizacionConector.addItem("2", "1 día después (Evitar viernes, sabado y domingo)", 0);
			cmbParTipoActualizacionConector.addItem("5", "2 días después (Evitar viernes, sabado y domingo)", 0);
			cmbParTipoActualizacionConector.addItem("3", "5 días después (Evitar viernes, sabado y domingo)", 0);
			cmbParTipoActualizacionConector.addItem("4", "10 días después (Evitar viernes, sabado y domingo)", 0);
			if ( cmbParTipoActualizacionConector.ItemCount > 0 )
			{
				if ( A1612ParTipoActualizacionConector == 0 )
				{
					A1612ParTipoActualizacionConector = (short)(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
				}
				// Uses the same one-digit string round trip as the other numeric lists; all five
				// codes are single digits.
				A1612ParTipoActualizacionConector = (short)(NumberUtil.Val( cmbParTipoActualizacionConector.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0))), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
			}
			cmbParActualizarCorreoReceptor.Name = "PARACTUALIZARCORREORECEPTOR";
			cmbParActualizarCorreoReceptor.WebTags = "";
			cmbParActualizarCorreoReceptor.addItem("S", "Sí", 0);
			cmbParActualizarCorreoReceptor.addItem("N", "No", 0);
			if ( cmbParActualizarCorreoReceptor.ItemCount > 0 )
			{
				// An empty or blank value defaults to "S" before validation.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1594ParActualizarCorreoReceptor)) )
				{
					A1594ParActualizarCorreoReceptor = "S";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
				}
				A1594ParActualizarCorreoReceptor = cmbParActualizarCorreoReceptor.getValidValue(A1594ParActualizarCorreoReceptor);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1594ParActualizarCorreoReceptor", A1594ParActualizarCorreoReceptor);
			}
		}
		protected override bool IsSpaSupported( )
		{
			// Single-page navigation is turned off for this page.
			return false ;
		}
		/// <summary>
		/// No dynamic events are registered.
		/// </summary>
		public override void InitializeDynEvents( )
		{
		}
		/// <summary>
		/// Flushes buffered output before closing cursors; connections are closed only when this
		/// object is the main one, so a nested call leaves its caller's connections open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
		/// <summary>
		/// Closes cursors 1, 15, 16 and 17 of pr_default; any other cursor of this data provider is
		/// left as it is.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(15);
			pr_default.close(16);
			pr_default.close(17);
		}
	}

}
