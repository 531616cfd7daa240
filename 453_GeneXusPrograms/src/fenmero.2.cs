/*
 * Prepares the controls of a web panel that filters and pages a grid of CFE records, and sends
 * their state to the browser through the Ajax response. PA0A2 runs at most once per instance,
 * guarded by nDonePA. It names and captions the filter checkboxes, fills the date-kind radio, the
 * per-row grid combos and the page-size combo, and snaps current values to valid items.
 * gxnrGrid1_newrow sends grid rows from the current row index up to nRC_GXsfl_522, then appends
 * the grid container's JavaScript. initialize_formulas sets the date, program name and error code,
 * and disables or hides fields, pushing most of those flags to the client; Refresh delegates to
 * RF0A2.
 */
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class fenmero : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Builds control metadata for the page. The nDonePA flag set at the end makes every later
		/// call skip all of this work, so a control added here is configured only on the first call
		/// for an instance.
		/// </summary>
		protected void PA0A2( )
		{
			if ( nDonePA == 0 )
			{
				// The site key is read into GXKey before any control setup, and the result of
				// isJsOutputEnabled is cached in toggleJsOutput.
				GXKey = Crypto.GetSiteKey( );
				toggleJsOutput = isJsOutputEnabled( );
				// Each filter checkbox takes the same four steps: form name, empty WebTags,
				// caption, then an Ajax TitleCaption update that carries the caption to the
				// browser. CheckedValue is then set to the string "false". A new checkbox needs
				// all four steps, or its caption is not sent in the Ajax response.
				chkavFiltro_tpcomprovante_eticket_tela.Name = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
				chkavFiltro_tpcomprovante_eticket_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eticket_tela.Caption = "e-Ticket";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_eticket_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eticket_tela.Caption);
				chkavFiltro_tpcomprovante_eticket_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_efactura_tela.Name = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
				chkavFiltro_tpcomprovante_efactura_tela.WebTags = "";
				chkavFiltro_tpcomprovante_efactura_tela.Caption = "e-Factura";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_efactura_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_efactura_tela.Caption);
				chkavFiltro_tpcomprovante_efactura_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_eremito_tela.Name = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
				chkavFiltro_tpcomprovante_eremito_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eremito_tela.Caption = "e-Remito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_eremito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eremito_tela.Caption);
				chkavFiltro_tpcomprovante_eremito_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_eresguardo_tela.Name = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
				chkavFiltro_tpcomprovante_eresguardo_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "e-Resguardo";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eresguardo_tela.Caption);
				chkavFiltro_tpcomprovante_eresguardo_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_eboleta_tela.Name = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
				chkavFiltro_tpcomprovante_eboleta_tela.WebTags = "";
				chkavFiltro_tpcomprovante_eboleta_tela.Caption = "e-Boleta";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eboleta_tela.Caption);
				chkavFiltro_tpcomprovante_eboleta_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_normal_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
				chkavFiltro_tpcomprovante_normal_tela.WebTags = "";
				chkavFiltro_tpcomprovante_normal_tela.Caption = "Normal";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_normal_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_tela.Caption);
				chkavFiltro_tpcomprovante_normal_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_contingencia_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
				chkavFiltro_tpcomprovante_contingencia_tela.WebTags = "";
				chkavFiltro_tpcomprovante_contingencia_tela.Caption = "Contingencia";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_tela.Caption);
				chkavFiltro_tpcomprovante_contingencia_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_notacredito_tela.Name = "vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA";
				chkavFiltro_tpcomprovante_notacredito_tela.WebTags = "";
				chkavFiltro_tpcomprovante_notacredito_tela.Caption = "Notas de Crédito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_notacredito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_notacredito_tela.Caption);
				chkavFiltro_tpcomprovante_notacredito_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_notadebito_tela.Name = "vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA";
				chkavFiltro_tpcomprovante_notadebito_tela.WebTags = "";
				chkavFiltro_tpcomprovante_notadebito_tela.Caption = "Notas de Débito";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_notadebito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_notadebito_tela.Caption);
				chkavFiltro_tpcomprovante_notadebito_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_exportacion_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
				chkavFiltro_tpcomprovante_exportacion_tela.WebTags = "";
				chkavFiltro_tpcomprovante_exportacion_tela.Caption = "Exportación";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_tela.Caption);
				chkavFiltro_tpcomprovante_exportacion_tela.CheckedValue = "false";
				chkavFiltro_tpcomprovante_cuentaajena_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
				chkavFiltro_tpcomprovante_cuentaajena_tela.WebTags = "";
				chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "Cuenta Ajena";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_tela.Caption);
				chkavFiltro_tpcomprovante_cuentaajena_tela.CheckedValue = "false";
				// The radio gets two items, with values "1" and "2". Unlike the checkboxes, no
				// Ajax property is pushed for it here.
				radavFildatemiass.Name = "vFILDATEMIASS";
				radavFildatemiass.WebTags = "";
				radavFildatemiass.addItem("1", "Fecha de Emisión", 0);
				radavFildatemiass.addItem("2", "Fecha de Firma", 0);
				// The status checkboxes use CheckedValue "0" rather than "false". Their suffixes 1
				// to 6 and 9 match the status combo codes below that carry the same captions;
				// codes 7 and 8 have no checkbox.
				chkavFiltro_statuscfe1.Name = "vFILTRO_STATUSCFE1";
				chkavFiltro_statuscfe1.WebTags = "";
				chkavFiltro_statuscfe1.Caption = "Importado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe1_Internalname, "TitleCaption", chkavFiltro_statuscfe1.Caption);
				chkavFiltro_statuscfe1.CheckedValue = "0";
				chkavFiltro_statuscfe2.Name = "vFILTRO_STATUSCFE2";
				chkavFiltro_statuscfe2.WebTags = "";
				chkavFiltro_statuscfe2.Caption = "Firmado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe2_Internalname, "TitleCaption", chkavFiltro_statuscfe2.Caption);
				chkavFiltro_statuscfe2.CheckedValue = "0";
				chkavFiltro_statuscfe3.Name = "vFILTRO_STATUSCFE3";
				chkavFiltro_statuscfe3.WebTags = "";
				chkavFiltro_statuscfe3.Caption = "Rechazado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe3_Internalname, "TitleCaption", chkavFiltro_statuscfe3.Caption);
				chkavFiltro_statuscfe3.CheckedValue = "0";
				chkavFiltro_statuscfe4.Name = "vFILTRO_STATUSCFE4";
				chkavFiltro_statuscfe4.WebTags = "";
				chkavFiltro_statuscfe4.Caption = "Enviado DGI";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe4_Internalname, "TitleCaption", chkavFiltro_statuscfe4.Caption);
				chkavFiltro_statuscfe4.CheckedValue = "0";
				chkavFiltro_statuscfe5.Name = "vFILTRO_STATUSCFE5";
				chkavFiltro_statuscfe5.WebTags = "";
				chkavFiltro_statuscfe5.Caption = "Autorizado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe5_Internalname, "TitleCaption", chkavFiltro_statuscfe5.Caption);
				chkavFiltro_statuscfe5.CheckedValue = "0";
				chkavFiltro_statuscfe6.Name = "vFILTRO_STATUSCFE6";
				chkavFiltro_statuscfe6.WebTags = "";
				chkavFiltro_statuscfe6.Caption = "Anulado";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe6_Internalname, "TitleCaption", chkavFiltro_statuscfe6.Caption);
				chkavFiltro_statuscfe6.CheckedValue = "0";
				chkavFiltro_statuscfe9.Name = "vFILTRO_STATUSCFE9";
				chkavFiltro_statuscfe9.WebTags = "";
				chkavFiltro_statuscfe9.Caption = "En digitación";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_statuscfe9_Internalname, "TitleCaption", chkavFiltro_statuscfe9.Caption);
				chkavFiltro_statuscfe9.CheckedValue = "0";
				// This filter uses CheckedValue "false", like the document-type boxes, not "0"
				// like the status boxes.
				chkavFiltro_necessitainteracao.Name = "vFILTRO_NECESSITAINTERACAO";
				chkavFiltro_necessitainteracao.WebTags = "";
				chkavFiltro_necessitainteracao.Caption = "Necesita de interacción";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavFiltro_necessitainteracao_Internalname, "TitleCaption", chkavFiltro_necessitainteracao.Caption);
				chkavFiltro_necessitainteracao.CheckedValue = "false";
				// Grid column combos are named with the current row suffix. With sGXsfl_522_idx at
				// "0001", this control is named CFETIPO_0001. The same pattern names the
				// CFESTATUS_ and CFEPROCESSAMENTO_ combos below.
				GXCCtl = "CFETIPO_" + sGXsfl_522_idx;
				cmbCFEtipo.Name = GXCCtl;
				cmbCFEtipo.WebTags = "";
				// Item values are the numeric codes held in A26CFEtipo, each paired with the
				// caption shown. Items are added in the order listed, which is not numeric order:
				// 121 to 124 come after 182.
				cmbCFEtipo.addItem("101", "e-Ticket", 0);
				cmbCFEtipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
				cmbCFEtipo.addItem("103", "Nota de Débito de e-Ticket", 0);
				cmbCFEtipo.addItem("111", "e-Factura", 0);
				cmbCFEtipo.addItem("112", "Nota de Crédito de e-Factura", 0);
				cmbCFEtipo.addItem("113", "Nota de Débito de e-Factura", 0);
				cmbCFEtipo.addItem("151", "e-Boleta", 0);
				cmbCFEtipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
				cmbCFEtipo.addItem("153", "Nota de Débito de e-Boleta", 0);
				cmbCFEtipo.addItem("181", "e-Remito", 0);
				cmbCFEtipo.addItem("182", "e-Resguardo", 0);
				cmbCFEtipo.addItem("121", "e-Factura de Exportación", 0);
				cmbCFEtipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
				cmbCFEtipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
				cmbCFEtipo.addItem("124", "e-Remito de Exportación", 0);
				cmbCFEtipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
				cmbCFEtipo.addItem("201", "e-Ticket en Contingencia", 0);
				cmbCFEtipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
				cmbCFEtipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
				cmbCFEtipo.addItem("211", "e-Factura en Contingencia", 0);
				cmbCFEtipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
				cmbCFEtipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
				cmbCFEtipo.addItem("251", "e-Boleta en contingencia", 0);
				cmbCFEtipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
				cmbCFEtipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
				cmbCFEtipo.addItem("281", "e-Remito en Contingencia", 0);
				cmbCFEtipo.addItem("282", "e-Resguardo en Contingencia", 0);
				cmbCFEtipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
				cmbCFEtipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
				cmbCFEtipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
				cmbCFEtipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
				cmbCFEtipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbCFEtipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbCFEtipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
				cmbCFEtipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbCFEtipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				cmbCFEtipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
				// The guard skips the round trip when the combo is empty. Otherwise the code is
				// formatted as a width-3 string, trimmed, passed through getValidValue and parsed
				// back with Val. For A26CFEtipo = 111, the text "111" matches an item and the
				// value stays 111.
				if ( cmbCFEtipo.ItemCount > 0 )
				{
					A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
				}
				GXCCtl = "CFESTATUS_" + sGXsfl_522_idx;
				cmbCFEStatus.Name = GXCCtl;
				cmbCFEStatus.WebTags = "";
				cmbCFEStatus.addItem("1", "Importado", 0);
				cmbCFEStatus.addItem("2", "Firmado", 0);
				cmbCFEStatus.addItem("3", "Rechazado", 0);
				cmbCFEStatus.addItem("4", "Enviado DGI", 0);
				cmbCFEStatus.addItem("5", "Autorizado", 0);
				cmbCFEStatus.addItem("6", "Anulado", 0);
				cmbCFEStatus.addItem("7", "Aceptado", 0);
				cmbCFEStatus.addItem("8", "Rechazado por la DGI", 0);
				cmbCFEStatus.addItem("9", "En digitación", 0);
				if ( cmbCFEStatus.ItemCount > 0 )
				{
					// Status codes are formatted at width 2 and then trimmed. For example, 5 gives
					// " 5", and Trim turns it into "5" before the lookup.
					A29CFEStatus = (short)(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."));
				}
				GXCCtl = "CFEPROCESSAMENTO_" + sGXsfl_522_idx;
				cmbCFEProcessamento.Name = GXCCtl;
				cmbCFEProcessamento.WebTags = "";
				cmbCFEProcessamento.addItem("1", "Pendente", 0);
				cmbCFEProcessamento.addItem("2", "Processado", 0);
				if ( cmbCFEProcessamento.ItemCount > 0 )
				{
					// The processing combo only has codes 1 and 2, so a width of 1 is enough for
					// the round trip.
					A480CFEProcessamento = (short)(NumberUtil.Val( cmbCFEProcessamento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A480CFEProcessamento), 1, 0))), "."));
				}
				// Page-size choices. AV12Mostrando2 is snapped to them at width 3, which holds the
				// largest item, 100.
				cmbavMostrando2.Name = "vMOSTRANDO2";
				cmbavMostrando2.WebTags = "";
				cmbavMostrando2.addItem("5", "5", 0);
				cmbavMostrando2.addItem("10", "10", 0);
				cmbavMostrando2.addItem("15", "15", 0);
				cmbavMostrando2.addItem("20", "20", 0);
				cmbavMostrando2.addItem("50", "50", 0);
				cmbavMostrando2.addItem("100", "100", 0);
				if ( cmbavMostrando2.ItemCount > 0 )
				{
					AV12Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0))), "."));
					// Unlike the grid column values above, the snapped page size is also written
					// back with ajax_rsp_assign_attri. This keeps the browser showing the same
					// value the server holds.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12Mostrando2), 3, 0)));
				}
				// No items are added to the current-page combo in this method. The snap below
				// therefore runs only when the combo already holds items.
				cmbavPagatual.Name = "vPAGATUAL";
				cmbavPagatual.WebTags = "";
				if ( cmbavPagatual.ItemCount > 0 )
				{
					// Page numbers use width 8, so values up to 99999999 format without loss. The
					// result is pushed to the client in the same way as the page size.
					AV10PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0))), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10PagAtual), 8, 0)));
				}
				// Setting the flag last means the whole setup above runs together on the first
				// call.
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders the rows requested by a grid refresh. It sets the response headers and sends
		/// each row from nGXsfl_522_idx up to nRC_GXsfl_522. After the loop it writes the grid
		/// container as JavaScript source into the response.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Called before the loop and again after every index change, so the per-row work
			// always sees the current index and suffix.
			SubsflControlProps_5222( ) ;
			while ( nGXsfl_522_idx <= nRC_GXsfl_522 )
			{
				sendrow_5222( ) ;
				// On the last page, the index wraps to 1 once the next value would pass the page
				// size; otherwise it increments. For example, with 10 records per page and index
				// 10, it becomes 1.
				nGXsfl_522_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_522_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_522_idx+1);
				// The string form is padded with zeros to four digits, so index 7 becomes "0007".
				// This is the suffix used in row control names such as CFETIPO_.
				sGXsfl_522_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_522_idx), 4, 0)), 4, "0");
				SubsflControlProps_5222( ) ;
			}
			// Written only after the loop ends, once every row in the range has been sent.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Public entry that reruns RF0A2 directly, without going through PA0A2 or
		/// initialize_formulas.
		/// </summary>
		public void Refresh()
		{
			RF0A2( ) ;
		}

		/// <summary>
		/// Sets values derived on each call: today's date from the context, the program name, a
		/// cleared error code, and the enabled and visible flags of several fields.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV211Pgmname = "FENMERO";
			// Gx_err is reset to 0 here, so any error code set before this method runs is cleared.
			context.Gx_err = 0;
			edtavTotalregistors_Enabled = 0;
			// Each flag change is sent to the browser as a width-5 string that is then trimmed, so
			// 0 is sent as "0". The grid type, status and actions flags and the amount flag below
			// get no Ajax push in this method.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
			edtavEmpcodigo_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpcodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpcodigo_Visible), 5, 0)));
			edtavCfetipogrid_Enabled = 0;
			edtavCfestatusgrid_Enabled = 0;
			edtavAcoes_Enabled = 0;
			// Cfenumero is the only field set to enabled (1) in this method; every other Enabled
			// flag is set to 0.
			edtavCfenumero_Enabled = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfenumero_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfenumero_Enabled), 5, 0)));
			edtavCfepdecodigo_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfepdecodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdecodigo_Visible), 5, 0)));
			edtavCfepdeapodo_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfepdeapodo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdeapodo_Visible), 5, 0)));
			// The label is hidden by setting Visible to 0, and the change is pushed the same way
			// as the field flags.
			lblTxbtst1_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbtst1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbtst1_Visible), 5, 0)));
			edtavTotmntpagar_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
			edtavEmpcodigo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEmpcodigo_Enabled), 5, 0)));
			edtavCfepdecodigo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfepdecodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdecodigo_Enabled), 5, 0)));
			edtavCfepdeapodo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavCfepdeapodo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCfepdeapodo_Enabled), 5, 0)));
		}

	}

}
