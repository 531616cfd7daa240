/*
 * Sets up a page's filter form and routes its posted events. PAE02 runs once (guarded by nDonePA)
 * to name the date combos and checkboxes, load their items and captions, and push values and
 * captions into the Ajax response. GXSGVvPDEAPODOE00 answers a suggestion request: its data helper
 * reads cursor 0 into two shared lists, and the caller writes them out as a JavaScript array
 * literal. EVTE02 decodes the posted "_EventName" and calls the matching E-handler. WEE02 drives
 * Refresh, which runs RFE02 (the Refresh handler, then Load and rendering) unless a redirect or
 * user return is pending.
 */
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class pelnora033teste : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region  Dynamic Load 

		/// <summary>
		/// The body is empty, so each dispatch branch in EVTE02 that calls this gains nothing from
		/// the call as shown.
		/// </summary>
		protected void dynload_actions( )
		{
		}
		#endregion
		#region  Default Mode 

		/// <summary>
		/// nDonePA is the run-once guard: it is set to 1 at the end of the block, so later calls in
		/// the same page instance skip all control setup and Ajax assignments.
		/// </summary>
		protected void PAE02( )
		{
			if ( nDonePA == 0 )
			{
				GXKey = Crypto.GetSiteKey( ) ;
				toggleJsOutput = isJsOutputEnabled( );
				cmbavFildatemiass.Name = "vFILDATEMIASS";
				cmbavFildatemiass.WebTags = "";
				cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
				cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
				if ( cmbavFildatemiass.ItemCount > 0 )
				{
					// Formats the current value as one digit, passes it through the combo's
					// getValidValue, and parses the result back to short, so the variable ends up
					// holding what the combo returns for it; the result is then assigned on the
					// client.
					AV45FilDatEmiAss = (short)(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0))), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
				}
				cmbavFiltrodata.Name = "vFILTRODATA";
				cmbavFiltrodata.WebTags = "";
				// Display order follows the addItem calls, not the codes: the list shows 1, 5, 2,
				// 4, and no item has code 3.
				cmbavFiltrodata.addItem("1", "Una Semana", 0);
				cmbavFiltrodata.addItem("5", "Día en Curso", 0);
				cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
				cmbavFiltrodata.addItem("4", "Personalizado", 0);
				if ( cmbavFiltrodata.ItemCount > 0 )
				{
					AV12FiltroData = (short)(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12FiltroData), 1, 0))), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
				}
				chkavTperesguardo.Name = "vTPERESGUARDO";
				chkavTperesguardo.WebTags = "";
				chkavTperesguardo.Caption = "e-Resguardo";
				// Assigning the caption as the "TitleCaption" property puts it into the Ajax
				// response as well as setting it on the server-side control.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTperesguardo_Internalname, "TitleCaption", chkavTperesguardo.Caption);
				// This checkbox group uses "0" as CheckedValue, while the Normal through Cuenta
				// Ajena group and the interaction filter use "false"; a checkbox added to a group
				// should follow that group's convention.
				chkavTperesguardo.CheckedValue = "0";
				chkavTperemito.Name = "vTPEREMITO";
				chkavTperemito.WebTags = "";
				chkavTperemito.Caption = "e-Remito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTperemito_Internalname, "TitleCaption", chkavTperemito.Caption);
				chkavTperemito.CheckedValue = "0";
				chkavTpefactura.Name = "vTPEFACTURA";
				chkavTpefactura.WebTags = "";
				chkavTpefactura.Caption = "e-Factura";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpefactura_Internalname, "TitleCaption", chkavTpefactura.Caption);
				chkavTpefactura.CheckedValue = "0";
				chkavTpeticket.Name = "vTPETICKET";
				chkavTpeticket.WebTags = "";
				chkavTpeticket.Caption = "e-Ticket";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpeticket_Internalname, "TitleCaption", chkavTpeticket.Caption);
				chkavTpeticket.CheckedValue = "0";
				chkavTpeboleta.Name = "vTPEBOLETA";
				chkavTpeboleta.WebTags = "";
				chkavTpeboleta.Caption = "e-Boleta";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpeboleta_Internalname, "TitleCaption", chkavTpeboleta.Caption);
				chkavTpeboleta.CheckedValue = "0";
				chkavTpnormal.Name = "vTPNORMAL";
				chkavTpnormal.WebTags = "";
				chkavTpnormal.Caption = "Normal";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnormal_Internalname, "TitleCaption", chkavTpnormal.Caption);
				chkavTpnormal.CheckedValue = "false";
				chkavTpcontingencia.Name = "vTPCONTINGENCIA";
				chkavTpcontingencia.WebTags = "";
				chkavTpcontingencia.Caption = "Contingencia";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpcontingencia_Internalname, "TitleCaption", chkavTpcontingencia.Caption);
				chkavTpcontingencia.CheckedValue = "false";
				chkavTpnotacredito.Name = "vTPNOTACREDITO";
				chkavTpnotacredito.WebTags = "";
				chkavTpnotacredito.Caption = "Notas de Crédito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnotacredito_Internalname, "TitleCaption", chkavTpnotacredito.Caption);
				chkavTpnotacredito.CheckedValue = "false";
				chkavTpnotadebito.Name = "vTPNOTADEBITO";
				chkavTpnotadebito.WebTags = "";
				chkavTpnotadebito.Caption = "Notas de Débito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpnotadebito_Internalname, "TitleCaption", chkavTpnotadebito.Caption);
				chkavTpnotadebito.CheckedValue = "false";
				chkavTpexportacion.Name = "vTPEXPORTACION";
				chkavTpexportacion.WebTags = "";
				chkavTpexportacion.Caption = "Exportación";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpexportacion_Internalname, "TitleCaption", chkavTpexportacion.Caption);
				chkavTpexportacion.CheckedValue = "false";
				chkavTpcuentaajena.Name = "vTPCUENTAAJENA";
				chkavTpcuentaajena.WebTags = "";
				chkavTpcuentaajena.Caption = "Cuenta Ajena";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTpcuentaajena_Internalname, "TitleCaption", chkavTpcuentaajena.Caption);
				chkavTpcuentaajena.CheckedValue = "false";
				chkavStatuscfe1.Name = "vSTATUSCFE1";
				chkavStatuscfe1.WebTags = "";
				chkavStatuscfe1.Caption = "Importado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe1_Internalname, "TitleCaption", chkavStatuscfe1.Caption);
				chkavStatuscfe1.CheckedValue = "0";
				chkavStatuscfe2.Name = "vSTATUSCFE2";
				chkavStatuscfe2.WebTags = "";
				chkavStatuscfe2.Caption = "Firmado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe2_Internalname, "TitleCaption", chkavStatuscfe2.Caption);
				chkavStatuscfe2.CheckedValue = "0";
				chkavStatuscfe3.Name = "vSTATUSCFE3";
				chkavStatuscfe3.WebTags = "";
				chkavStatuscfe3.Caption = "Rechazado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe3_Internalname, "TitleCaption", chkavStatuscfe3.Caption);
				chkavStatuscfe3.CheckedValue = "0";
				chkavStatuscfe4.Name = "vSTATUSCFE4";
				chkavStatuscfe4.WebTags = "";
				chkavStatuscfe4.Caption = "Enviado DGI";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe4_Internalname, "TitleCaption", chkavStatuscfe4.Caption);
				chkavStatuscfe4.CheckedValue = "0";
				chkavStatuscfe9.Name = "vSTATUSCFE9";
				chkavStatuscfe9.WebTags = "";
				chkavStatuscfe9.Caption = "En digitación";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe9_Internalname, "TitleCaption", chkavStatuscfe9.Caption);
				chkavStatuscfe9.CheckedValue = "0";
				chkavFiltro_necessitainteracao.Name = "vFILTRO_NECESSITAINTERACAO";
				chkavFiltro_necessitainteracao.WebTags = "";
				chkavFiltro_necessitainteracao.Caption = "Necesita de interacción";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_necessitainteracao_Internalname, "TitleCaption", chkavFiltro_necessitainteracao.Caption);
				chkavFiltro_necessitainteracao.CheckedValue = "false";
				chkavStatuscfe6.Name = "vSTATUSCFE6";
				chkavStatuscfe6.WebTags = "";
				chkavStatuscfe6.Caption = "Anulado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe6_Internalname, "TitleCaption", chkavStatuscfe6.Caption);
				chkavStatuscfe6.CheckedValue = "0";
				chkavStatuscfe5.Name = "vSTATUSCFE5";
				chkavStatuscfe5.WebTags = "";
				chkavStatuscfe5.Caption = "Autorizado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatuscfe5_Internalname, "TitleCaption", chkavStatuscfe5.Caption);
				chkavStatuscfe5.CheckedValue = "0";
				chkavStatusacuseenviado.Name = "vSTATUSACUSEENVIADO";
				chkavStatusacuseenviado.WebTags = "";
				chkavStatusacuseenviado.Caption = "EE Enviado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuseenviado_Internalname, "TitleCaption", chkavStatusacuseenviado.Caption);
				chkavStatusacuseenviado.CheckedValue = "0";
				chkavStatusacuserecebidoporreceptor.Name = "vSTATUSACUSERECEBIDOPORRECEPTOR";
				chkavStatusacuserecebidoporreceptor.WebTags = "";
				chkavStatusacuserecebidoporreceptor.Caption = "Acuse Recibido";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserecebidoporreceptor_Internalname, "TitleCaption", chkavStatusacuserecebidoporreceptor.Caption);
				chkavStatusacuserecebidoporreceptor.CheckedValue = "0";
				chkavStatusacuseconfirmado.Name = "vSTATUSACUSECONFIRMADO";
				chkavStatusacuseconfirmado.WebTags = "";
				chkavStatusacuseconfirmado.Caption = "CFE Confirmado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuseconfirmado_Internalname, "TitleCaption", chkavStatusacuseconfirmado.Caption);
				chkavStatusacuseconfirmado.CheckedValue = "0";
				chkavStatusacuserejeitado.Name = "vSTATUSACUSEREJEITADO";
				chkavStatusacuserejeitado.WebTags = "";
				chkavStatusacuserejeitado.Caption = "CFE Rechazado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserejeitado_Internalname, "TitleCaption", chkavStatusacuserejeitado.Caption);
				chkavStatusacuserejeitado.CheckedValue = "0";
				chkavStatusacuserecebidoporreceptor.Name = "vSTATUSACUSERECEBIDOPORRECEPTOR";
				chkavStatusacuserecebidoporreceptor.WebTags = "";
				chkavStatusacuserecebidoporreceptor.Caption = "Acuse Recibido";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserecebidoporreceptor_Internalname, "TitleCaption", chkavStatusacuserecebidoporreceptor.Caption);
				chkavStatusacuserecebidoporreceptor.CheckedValue = "0";
				chkavStatusacuseconfirmado.Name = "vSTATUSACUSECONFIRMADO";
				chkavStatusacuseconfirmado.WebTags = "";
				chkavStatusacuseconfirmado.Caption = "CFE Confirmado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuseconfirmado_Internalname, "TitleCaption", chkavStatusacuseconfirmado.Caption);
				chkavStatusacuseconfirmado.CheckedValue = "0";
				chkavStatusacuserejeitado.Name = "vSTATUSACUSEREJEITADO";
				chkavStatusacuserejeitado.WebTags = "";
				chkavStatusacuserejeitado.Caption = "CFE Rechazado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacuserejeitado_Internalname, "TitleCaption", chkavStatusacuserejeitado.Caption);
				chkavStatusacuserejeitado.CheckedValue = "0";
				chkavStatusacusenaoenviado.Name = "vSTATUSACUSENAOENVIADO";
				chkavStatusacusenaoenviado.WebTags = "";
				chkavStatusacusenaoenviado.Caption = "EE No Enviado (con correo)";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacusenaoenviado_Internalname, "TitleCaption", chkavStatusacusenaoenviado.Caption);
				chkavStatusacusenaoenviado.CheckedValue = "0";
				chkavStatusacusenaoenviadosemcorreo.Name = "vSTATUSACUSENAOENVIADOSEMCORREO";
				chkavStatusacusenaoenviadosemcorreo.WebTags = "";
				chkavStatusacusenaoenviadosemcorreo.Caption = "EE No Enviado (sin correo)";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavStatusacusenaoenviadosemcorreo_Internalname, "TitleCaption", chkavStatusacusenaoenviadosemcorreo.Caption);
				chkavStatusacusenaoenviadosemcorreo.CheckedValue = "0";
				chkavTipintwebservice.Name = "vTIPINTWEBSERVICE";
				chkavTipintwebservice.WebTags = "";
				chkavTipintwebservice.Caption = "Web Service";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTipintwebservice_Internalname, "TitleCaption", chkavTipintwebservice.Caption);
				chkavTipintwebservice.CheckedValue = "0";
				chkavTipintcbd.Name = "vTIPINTCBD";
				chkavTipintcbd.WebTags = "";
				chkavTipintcbd.Caption = "CBD";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTipintcbd_Internalname, "TitleCaption", chkavTipintcbd.Caption);
				chkavTipintcbd.CheckedValue = "0";
				chkavTipintdigitacao.Name = "vTIPINTDIGITACAO";
				chkavTipintdigitacao.WebTags = "";
				chkavTipintdigitacao.Caption = "Digitación";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTipintdigitacao_Internalname, "TitleCaption", chkavTipintdigitacao.Caption);
				chkavTipintdigitacao.CheckedValue = "0";
				chkavTipintemissaooffline.Name = "vTIPINTEMISSAOOFFLINE";
				chkavTipintemissaooffline.WebTags = "";
				chkavTipintemissaooffline.Caption = "Emisión Offline";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTipintemissaooffline_Internalname, "TitleCaption", chkavTipintemissaooffline.Caption);
				chkavTipintemissaooffline.CheckedValue = "0";
				chkavTipintimportado.Name = "vTIPINTIMPORTADO";
				chkavTipintimportado.WebTags = "";
				chkavTipintimportado.Caption = "Importado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavTipintimportado_Internalname, "TitleCaption", chkavTipintimportado.Caption);
				chkavTipintimportado.CheckedValue = "0";
				// Initial focus is set only on full page requests; Ajax requests leave the
				// client's focus alone.
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavCfercprazsocial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Writes a JavaScript array literal of code/description pairs for the apodo suggestion.
		/// Example: if the cursor returns "ANA" and "ANDRES", the body becomes (new Array( new
		/// Array(&lt;sep&gt;{c:"ANA",d:"ANA"},{c:"ANDRES",d:"ANDRES"}))), where &lt;sep&gt; is
		/// whatever gxwrpcisep held. With no rows it is (new Array( new Array(),101)).
		/// </summary>
		protected void GXSGVvPDEAPODOE00( string A1070PdeApodo )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// The no-cache header is added only outside Ajax requests.
				context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
			}
			context.GX_webresponse.AddString("(new Array( new Array(");
			GXSGVvPDEAPODO_dataE00( A1070PdeApodo) ;
			// The lists are read 1-based, from Item(1) through Item(Count).
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				context.GX_webresponse.AddString(gxwrpcisep+"{"+"c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				// gxwrpcisep is written before each entry and becomes a comma after the first, so
				// every entry after the first is comma-separated.
				gxwrpcisep = ",";
			}
			context.GX_webresponse.AddString(")");
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				// The trailing 101 is appended only when no rows were found; it is the same value
				// the data helper treats as end of cursor data.
				context.GX_webresponse.AddString(","+"101");
			}
			context.GX_webresponse.AddString("))");
		}

		/// <summary>
		/// Fills the shared code and description lists that GXSGVvPDEAPODOE00 serializes, so it
		/// must run before that method's write loop.
		/// </summary>
		protected void GXSGVvPDEAPODO_dataE00( string A1070PdeApodo )
		{
			// Trailing blanks are trimmed and "%" is appended, so "AN  " becomes "AN%" as the
			// cursor parameter.
			l1070PdeApodo = StringUtil.Concat( StringUtil.RTrim( A1070PdeApodo), "%", "");
			/* Using cursor H00E02 */
			pr_default.execute(0, new Object[] {l1070PdeApodo});
			// Both lists are cleared after the cursor opens and before reading, so a previous
			// suggestion call's entries never carry over.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Status 101 marks the end of the cursor's rows; until then each row adds its apodo to
			// both lists, so code and description are always identical.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(H00E02_A1070PdeApodo[0]);
				gxdynajaxctrldescr.Add(H00E02_A1070PdeApodo[0]);
				pr_default.readNext(0);
			}
			// Cursor 0 is closed after the loop, including when it returned no rows.
			pr_default.close(0);
		}

		/// <summary>
		/// Delegates to RFE02, which runs the Refresh and Load handlers and then rendering.
		/// </summary>
		public void Refresh( )
		{
			RFE02( ) ;
		}

		/// <summary>
		/// Fills the page's derived values: today's date, the program name and description, and a
		/// zeroed error code.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV73Pgmdesc = "PELNORA033 Teste";
			AV72Pgmname = "PELNORA033Teste";
			context.Gx_err = 0;
		}
		/// <summary>
		/// Runs the Refresh handler first. If that handler left a redirect target in wjLoc or set
		/// nUserReturn to 1, the method returns before Load (E15E02) and WBE00, so nothing more is
		/// loaded or rendered for this request.
		/// </summary>
		protected void RFE02( )
		{
			E12E02 ();
			if (!(String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc))&&(context.nUserReturn!=1)))
			{
				return  ;
			}
			E15E02 ();
			WBE00( ) ;
		}

		/// <summary>
		/// The form is closed only when no redirect was pending before Refresh and none was set
		/// during it, and only when nGXWrapped is 1; otherwise the method writes nothing.
		/// </summary>
		protected void WEE02( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs is set before Refresh; the ENTER branch in EVTE02 clears it again before
				// calling the Enter handler.
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Handles posted events only: a non-POST request, a pending redirect or user return, or
		/// wbErr makes it return without reading the event fields.
		/// </summary>
		protected void EVTE02( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0)
			{
				return  ;
			}
			if (!((String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)))&&(context.nUserReturn!=1)))
			{
				return  ;
			}
			if ( wbErr )
			{
				return  ;
			}
			// The grid and row identifiers are read along with the event name.
			sEvt = cgiGet( "_EventName");
			EvtGridId = cgiGet( "_EventGridId");
			EvtRowId = cgiGet( "_EventRowId");
			if ( StringUtil.Len( sEvt) > 0 )
			{
				// The first character is the event type. "M" events are not dispatched here; for
				// "E" events the type is removed and the last character must be "." for dispatch.
				// Example: "EENTER." becomes "ENTER." and then "ENTER", which runs E14E02;
				// "E'VOLTAR'." becomes "'VOLTAR'" and runs E13E02.
				sEvtType = StringUtil.Left( sEvt, 1);
				sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
				if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
				{
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							// Only names ending in "." reach the comparisons below; the dot is
							// stripped before matching.
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
							{
								// RFR runs no user handler, only dynload_actions.
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: Start */
								E11E02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: Refresh */
								E12E02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: 'Voltar' */
								E13E02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								if ( ! wbErr )
								{
									// Rfr0gs is cleared first, so the Enter handler (E14E02)
									// always runs in this branch, and dynload_actions follows it,
									// unlike the other branches where it comes first.
									Rfr0gs = false;
									if ( ! Rfr0gs )
									{
										/* Execute user event: Enter */
										E14E02 ();
									}
									dynload_actions( ) ;
								}
							}
							else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: Load */
								E15E02 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								// LSCR runs no user handler, only dynload_actions twice.
								context.wbHandled = 1;
								dynload_actions( ) ;
								dynload_actions( ) ;
							}
						}
						// Every "E" event is marked handled here, including names that matched no
						// branch or lacked the trailing ".".
						context.wbHandled = 1;
					}
				}
			}
		}

		#endregion
	}
}
