/*
 * Drives the event handling and page cycle of a parameter-editing web form. Process reads the
 * posted event name, strips its type prefix and trailing dot, and dispatches to a handler. E120G2
 * is the START handler: it checks permissions, fills help captions, makes a group of fields
 * read-only or editable depending on pnuc252, stores a breadcrumb in the session, and wires a
 * combo to post the 'ATUALIZAR' event. E140G2 and E150G2 recompute the connector update date-time
 * into AV35ParFchHorActualizacionConector. AfterTrn, CONFIRM_0G0 and disable_std_buttons react to
 * the mode in Gx_mode and to the AnyError and IsConfirmed flags. Every UI change is also pushed to
 * the browser with an ajax_rsp_assign call.
 */
using System;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class galrorio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs only for POST requests, so a GET leaves every event unhandled. The posted
		/// _EventName carries a one-character type and, for user events, a trailing dot. For
		/// example, "E'ATUALIZAR'." gives type "E" and then the name "'ATUALIZAR'", which runs
		/// E140G2.
		/// </summary>
		protected void Process( )
		{
			if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
			{
				this.sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name does nothing and leaves context.wbHandled untouched.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// sEvtType first holds the prefix character. It is then reused at the next
					// step to hold the last character of the remaining name.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Type "M" events are not dispatched here and are not marked handled. Every
					// other type reaches the assignment at the end of this block.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Names without a trailing dot fall into the empty else branch. No
							// handler runs, but the event is still marked handled below.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									// Each recognised user event follows the same sequence: mark
									// the request handled, call dynload_actions, then run its
									// handler.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E120G2 */
									E120G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'EDITARWS'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E130G2 */
									E130G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'ATUALIZAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E140G2 */
									E140G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'AUTOMATICO DATA ATUALIZACAO CONECTOR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E150G2 */
									E150G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// In display mode ("DSP") ENTER is swallowed. It is marked
									// handled, but btn_enter is never called.
									if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
									{
										btn_enter( ) ;
									}
								}
							}
							else
							{
							}
						}
						// This marks the request handled for any non-"M" type, including
						// unrecognised names and types other than "E".
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Acts once per finished transaction. trnEnded is cleared first, so a repeated call does
		/// nothing until it is set again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After an insert the fields are reinitialised by InitAll0G31. The two standalone
				// routines then run a second time, so the form starts the next insert from fresh
				// defaults.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0G31( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			// Always returns the empty string.
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			// Always returns null, so any caller must cope with a null content info.
			return (GxContentInfo)(null) ;
		}

		/// <summary>
		/// Only "DSP" and "DLT" modes change anything here. Display mode hides the enter button and
		/// disables the attributes. Delete mode disables the attributes but keeps the button
		/// visible. In every mode the current Enabled value of the connector date-time variable
		/// field is re-sent to the client.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
				{
					bttBtn_enter_Visible = 0;
					// Numeric properties are sent as text. Str pads the value to width 5 and LTrim
					// removes the padding, so 0 becomes "0". The same formatting is used for every
					// Visible and Enabled value in this file.
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter_Visible), 5, 0)), true);
				}
				DisableAttributes0G31( ) ;
			}
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0)), true);
		}

		protected void set_caption( )
		{
			// A message is added only after a successful confirmation. Delete mode gets the
			// delete-confirmation text and every other mode gets the must-confirm text.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void CONFIRM_0G0( )
		{
			// Validation runs first. Delete mode then checks the delete controls, while other
			// modes check the extended table and close its cursors.
			BeforeValidate0G31( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0G31( ) ;
				}
				else
				{
					CheckExtendedTable0G31( ) ;
					CloseExtendedTableCursors0G31( ) ;
				}
			}
			// AnyError is checked again so that failures raised by the checks above block
			// confirmation. IsConfirmed is set only when no step reported an error, and it is sent
			// to the client with width 4.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "IsConfirmed", StringUtil.LTrim( StringUtil.Str( (decimal)(IsConfirmed), 4, 0)));
			}
		}

		protected void ResetCaption0G0( )
		{
		}

		protected void E120G2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV43Pgmname, out  AV9ObjUsrConsultar, out  AV10ObjUsrIncluir, out  AV11ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
			// pnuc002 receives AV43Pgmname and returns four permission flags: consult, insert,
			// alter and delete. Each flag is sent to the client as a one-digit string.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43Pgmname", AV43Pgmname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ObjUsrConsultar", StringUtil.Str( (decimal)(AV9ObjUsrConsultar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10ObjUsrIncluir", StringUtil.Str( (decimal)(AV10ObjUsrIncluir), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11ObjUsrAlterar", StringUtil.Str( (decimal)(AV11ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ObjUsrExcluir", StringUtil.Str( (decimal)(AV12ObjUsrExcluir), 1, 0));
			// A user without consult permission is sent to pelnora004 with the program name.
			// wjLocDisableFrm stops this form from being processed further.
			if ( 0 == AV9ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				// The query string is the target page name followed by the encoded parameters, for
				// example "pelnora004.aspx1,<name>". A 6-character checksum is appended before it is
				// encrypted with the site key, so the receiving page can reject an edited link.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode("" + 1) + "," + UrlEncode(StringUtil.RTrim(AV43Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// The method does not return after the redirect above. The captions and settings below
			// are still computed and sent when the user lacks consult permission.
			lblTxttitulo_Caption = AV44Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			// These captions are raw HTML. Each one is a help icon holding a fixed-width tooltip
			// span, sent to the client as the label's Caption.
			lblTxtajudaparwebtipo_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left: 5px;\"><span style=\"width:250px;\">DorraVia ofrece la opción de usar la misma base o una base exclusiva para DorraVia Web.<br>Se puede hospedar DorraVia Web en la nube de Zentrova también. Póngase en contacto con nosotros por más información.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaparwebtipo_Internalname, "Caption", lblTxtajudaparwebtipo_Caption, true);
			lblTxtajudafusohorario_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Si ese campo campo no ser completado, se utilizará el huso horario del servidor que DorraVia está instalado.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudafusohorario_Internalname, "Caption", lblTxtajudafusohorario_Caption, true);
			lblTxtajudacomunicacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Si OFFLINE todas las comunicaciones con DGI estarán interrumpidas y los CFEs no cambiarán hasta que los servicios sean normalizados..</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudacomunicacao_Internalname, "Caption", lblTxtajudacomunicacao_Caption, true);
			lblTxtajudaatucorreo_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:0\"><span style=\"width:250px;\">Actualizar automáticamente los correos de los receptores electrónicos a cada X horas (eso se hace en el proceso de envío del XML de la factura).</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaatucorreo_Internalname, "Caption", lblTxtajudaatucorreo_Caption, true);
			lblTxtajudaqtdanulacao_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:0\"><span style=\"width:250px;\">Rango máximo de CFE que puede ser anulado en cada requisición Web Service o desde la pantalla de \"Anular rango de CFE\".</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaqtdanulacao_Internalname, "Caption", lblTxtajudaqtdanulacao_Caption, true);
			lblTxtajudavalmontos_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Tolerancia utilizada para validación de los montos. Eso significa que si el CFE emitido tiene una diferencia igual o superior a ese valor, la factura será rechazada.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudavalmontos_Internalname, "Caption", lblTxtajudavalmontos_Caption, true);
			lblTxtajudaintconsulta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;z-index:auto\"><span style=\"width:250px;\">Intervalo en días entre cada consulta de la licencia de una sucursal.</span></i>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtajudaintconsulta_Internalname, "Caption", lblTxtajudaintconsulta_Caption, true);
			// The result goes through the temporary GXt_boolean1 because pnuc252 returns it as an
			// out parameter.
			GXt_boolean1 = AV23isComunicacaoMgtAtiva;
			new pnuc252(context ).execute( out  GXt_boolean1) ;
			AV23isComunicacaoMgtAtiva = GXt_boolean1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23isComunicacaoMgtAtiva", AV23isComunicacaoMgtAtiva);
			// When true, each listed field gets class "ReadonlyDetalhes" and Enabled 0. When
			// false, the branch only resets each class to "Attribute" and leaves each Enabled
			// value as it already stands.
			if ( AV23isComunicacaoMgtAtiva )
			{
				// The tooltip text includes the description that gxdomaintipotarefa returns for
				// domain value 17.
				AV24txtControleMgt = "<i class=\"ico ico-refresh icon-link-sm bcontexto inactive\" style=\"font-size: 20px;\"><span style=\"width:250px;\">Estas opciones están siendo administradas por ZENTROVA y se actualizan automáticamente. Si desea controlar manualmente (lo que no recomendamos), inactive la tarea de \"" + gxdomaintipotarefa.getDescription(context,(short)17) + "\" en la pantalla de Tareas Agendadas del sistema.</span></i>";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24txtControleMgt", AV24txtControleMgt);
				lblTxtcontrolemgt_Caption = AV24txtControleMgt;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtcontrolemgt_Internalname, "Caption", lblTxtcontrolemgt_Caption, true);
				cmbParStatusDGI_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParStatusDGI_Internalname, "Class", cmbParStatusDGI_Class, true);
				cmbParStatusDGI.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParStatusDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParStatusDGI.Enabled), 5, 0)), true);
				edtParUICotizacion_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParUICotizacion_Internalname, "Class", edtParUICotizacion_Class, true);
				edtParUICotizacion_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParUICotizacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParUICotizacion_Enabled), 5, 0)), true);
				cmbParAlgoritmoFirma.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParAlgoritmoFirma_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParAlgoritmoFirma.Enabled), 5, 0)), true);
				cmbParAlgoritmoFirma_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParAlgoritmoFirma_Internalname, "Class", cmbParAlgoritmoFirma_Class, true);
				cmbParFormatoV19.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParFormatoV19_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParFormatoV19.Enabled), 5, 0)), true);
				cmbParFormatoV19_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParFormatoV19_Internalname, "Class", cmbParFormatoV19_Class, true);
				edtParRutDGI_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGI_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParRutDGI_Enabled), 5, 0)), true);
				edtParRutDGI_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGI_Internalname, "Class", edtParRutDGI_Class, true);
				edtParRutDGITestes_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGITestes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParRutDGITestes_Enabled), 5, 0)), true);
				edtParRutDGITestes_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGITestes_Internalname, "Class", edtParRutDGITestes_Class, true);
				edtParValToleranciaMontos_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParValToleranciaMontos_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParValToleranciaMontos_Enabled), 5, 0)), true);
				edtParValToleranciaMontos_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParValToleranciaMontos_Internalname, "Class", edtParValToleranciaMontos_Class, true);
				edtParIntervaloConsultaLicencia_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParIntervaloConsultaLicencia_Enabled), 5, 0)), true);
				edtParIntervaloConsultaLicencia_Class = "ReadonlyDetalhes";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Class", edtParIntervaloConsultaLicencia_Class, true);
			}
			else
			{
				AV24txtControleMgt = "<i class=\"ico ico-refresh inactive bcontexto inactive\" style=\"font-size: 20px;\"><span style=\"width:250px;\">Estas opciones están siendo administradas por USTED. Recomendamos que active la tarea agendada de \"" + gxdomaintipotarefa.getDescription(context,(short)17) + "\" para que estas informaciones sean actualizadas automáticamente.</span></i>";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24txtControleMgt", AV24txtControleMgt);
				lblTxtcontrolemgt_Caption = AV24txtControleMgt;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtcontrolemgt_Internalname, "Caption", lblTxtcontrolemgt_Caption, true);
				cmbParStatusDGI_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParStatusDGI_Internalname, "Class", cmbParStatusDGI_Class, true);
				edtParUICotizacion_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParUICotizacion_Internalname, "Class", edtParUICotizacion_Class, true);
				cmbParAlgoritmoFirma_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParAlgoritmoFirma_Internalname, "Class", cmbParAlgoritmoFirma_Class, true);
				cmbParFormatoV19_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParFormatoV19_Internalname, "Class", cmbParFormatoV19_Class, true);
				edtParRutDGI_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGI_Internalname, "Class", edtParRutDGI_Class, true);
				edtParRutDGITestes_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParRutDGITestes_Internalname, "Class", edtParRutDGITestes_Class, true);
				edtParValToleranciaMontos_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParValToleranciaMontos_Internalname, "Class", edtParValToleranciaMontos_Class, true);
				edtParIntervaloConsultaLicencia_Class = "Attribute";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParIntervaloConsultaLicencia_Internalname, "Class", edtParIntervaloConsultaLicencia_Class, true);
			}
			// The breadcrumb object gets the current screen name, the previous screen's label and
			// the previous screen's link. It is re-sent after each field change, then serialised
			// to XML and stored in the web session under the key "Bread".
			AV7SdtBread.gxTpr_Nometelaatual = AV44Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
			AV7SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
			AV7SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7SdtBread", AV7SdtBread);
			AV8WebSession.Set("Bread", AV7SdtBread.ToXml(false, true, "SDTBread", ""));
			// The config value is right-trimmed before the check, so a value of only spaces also
			// counts as missing. In that case the request-log label and combo are hidden;
			// otherwise their visibility is left unchanged.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( GxConfigs.getconfigs("RabbitHostName"))) )
			{
				lblTxbparlogrequisicoes_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbparlogrequisicoes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbparlogrequisicoes_Visible), 5, 0)), true);
				cmbParLogRequisicoes.Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParLogRequisicoes_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbParLogRequisicoes.Visible), 5, 0)), true);
			}
			// The variable field is enabled, loaded from the stored attribute
			// A1611ParFchHorActualizacionConector, then disabled and styled read-only. Each of
			// these states is sent to the client in that order.
			edtavParfchhoractualizacionconector_Enabled = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0)), true);
			AV35ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
			// The date-time is sent as text with a 10-character date, "/" as the date separator
			// and ":" as the time separator.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			edtavParfchhoractualizacionconector_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0)), true);
			edtavParfchhoractualizacionconector_Class = "ReadonlyDetalhes";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Class", edtavParfchhoractualizacionconector_Class, true);
			// The starting state hides the "automatic" label and shows the "edit" label. E150G2
			// restores this same pair.
			lblTxbautomatico_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbautomatico_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbautomatico_Visible), 5, 0)), true);
			lblTxbeditar_Visible = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbeditar_Visible), 5, 0)), true);
			/* Execute user subroutine: 'DO LOAD VIEW DATE' */
			S112 ();
			// returnInSub lets a subroutine end the whole event. It is checked after each
			// subroutine call so that the remaining steps are skipped.
			if (returnInSub) return;
			// Injects a script function atualiza() that posts the event string "E'ATUALIZAR'.".
			// Process parses that string into "'ATUALIZAR'" and runs E140G2.
			lblTxbjavascript_Caption = "<script>function atualiza() { gx.evt.execEvt('',false,'E\\'ATUALIZAR\\'.',this); }</script>";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbjavascript_Internalname, "Caption", lblTxbjavascript_Caption, true);
			// Clicking the connector-update-type combo calls atualiza(), which triggers the date
			// recomputation.
			cmbParTipoActualizacionConector_Jsonclick = "javascript:atualiza()";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbParTipoActualizacionConector_Internalname, "Jsonclick", cmbParTipoActualizacionConector_Jsonclick, true);
			S122 ();
			if (returnInSub) return;
		}

		protected void E130G2( )
		{
			// Builds an encrypted link the same way as the redirect in E120G2. The parameters are
			// 13 and "UPD" for tnuc011.aspx.
			GXKey = Crypto.GetSiteKey( );
			GXEncryptionTmp = "tnuc011.aspx"+UrlEncode("" + 13) + "," + UrlEncode(StringUtil.RTrim("UPD"));
			AV18Window.Url = formatLink("tnuc011.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			// The popup declares no return parameters. It opens at 600 by 530 with autoresize off.
			AV18Window.SetReturnParms(new Object[] {});
			AV18Window.Width = 600;
			AV18Window.Height = 530;
			AV18Window.Autoresize = 0;
			context.NewWindow(AV18Window);
		}

		/// <summary>
		/// Sets AV36EmptyDateTime to DateTime.MinValue and runs S132 before any date is computed.
		/// Unlike E150G2, S132 therefore sees the date as it was before this event.
		/// </summary>
		protected void E140G2( )
		{
			/* 'Atualizar' Routine */
			AV36EmptyDateTime = (DateTime)(DateTime.MinValue);
			S132 ();
			if (returnInSub) return;
			// Update type 1 copies the version date-time unchanged. Any other type asks pnuc312 to
			// derive the connector date-time from the type and the version date-time.
			if ( A1612ParTipoActualizacionConector == 1 )
			{
				AV35ParFchHorActualizacionConector = A1610ParFchHorActualizacionVersion;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			}
			else
			{
				GXt_dtime2 = AV35ParFchHorActualizacionConector;
				new pnuc312(context ).execute(  A1612ParTipoActualizacionConector,  A1610ParFchHorActualizacionVersion, out  GXt_dtime2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
				// After pnuc312 runs, the type and version date-time are re-sent to the client. A
				// signed token computed from the version date-time, formatted as "99/99/9999
				// 99:99", is sent with them.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
				AV35ParFchHorActualizacionConector = GXt_dtime2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			}
			// Focus is returned to the update-type combo, both as a sent attribute and as an
			// explicit client focus call.
			GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
		}

		protected void E150G2( )
		{
			/* 'Automatico Data Atualizacao Conector' Routine */
			if ( A1612ParTipoActualizacionConector == O1612ParTipoActualizacionConector )
			{
				AV35ParFchHorActualizacionConector = A1611ParFchHorActualizacionConector;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			}
			else
			{
				GXt_dtime2 = AV35ParFchHorActualizacionConector;
				new pnuc312(context ).execute(  A1612ParTipoActualizacionConector,  A1610ParFchHorActualizacionVersion, out  GXt_dtime2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1612ParTipoActualizacionConector", StringUtil.Str( (decimal)(A1612ParTipoActualizacionConector), 1, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1610ParFchHorActualizacionVersion", context.localUtil.TToC( A1610ParFchHorActualizacionVersion, 10, 5, 0, 3, "/", ":", " "));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_PARFCHHORACTUALIZACIONVERSION", GetSecureSignedToken( "", context.localUtil.Format( A1610ParFchHorActualizacionVersion, "99/99/9999 99:99"), context));
				AV35ParFchHorActualizacionConector = GXt_dtime2;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35ParFchHorActualizacionConector", context.localUtil.TToC( AV35ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
			}
			// Here S132 runs after the new date-time is set, the reverse of the order in E140G2.
			S132 ();
			if (returnInSub) return;
			// The variable field ends up read-only again, with the same label visibility as the
			// START event sets.
			edtavParfchhoractualizacionconector_Class = "ReadonlyDetalhes";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Class", edtavParfchhoractualizacionconector_Class, true);
			edtavParfchhoractualizacionconector_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Enabled), 5, 0)), true);
			lblTxbautomatico_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbautomatico_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbautomatico_Visible), 5, 0)), true);
			lblTxbeditar_Visible = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbeditar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbeditar_Visible), 5, 0)), true);
			GX_FocusControl = cmbParTipoActualizacionConector_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
		}

		/// <summary>
		/// Hides the editable variable copy of the connector date-time and shows the stored
		/// attribute field in its place.
		/// </summary>
		protected void S112( )
		{
			/* 'DO LOAD VIEW DATE' Routine */
			edtavParfchhoractualizacionconector_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParfchhoractualizacionconector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParfchhoractualizacionconector_Visible), 5, 0)), true);
			edtParFchHorActualizacionConector_Visible = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtParFchHorActualizacionConector_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtParFchHorActualizacionConector_Visible), 5, 0)), true);
		}

	}
}
