/*
 * Sets up the page's drop-down lists and the security key for a GeneXus web page (a partial of
 * pelnora196). init_web_controls names each combo, fills it with fixed code/label pairs, and then
 * passes its bound AV variable through getValidValue so the variable is checked against the items
 * just added. Numeric variables go through text and back (Str, then getValidValue, then Val, then
 * Math.Round) because combo keys are strings. The header filter and paging combos push the result
 * to the client with AssignAttri. The grid-row combos append sGXsfl_76_idx to their control name
 * and make no AssignAttri call. sendsecurityrow_762 only loads the site key into the shared GXKey
 * field.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes its whole result from Crypto.GetSiteKey and overwrites GXKey, so any later reader
		/// of GXKey sees the site key rather than a key set earlier.
		/// </summary>
		protected void sendsecurityrow_762( )
		{
			GXKey = Crypto.GetSiteKey();
		}

		/// <summary>
		/// The combo setups are independent, so their order only sets the order of the AssignAttri
		/// calls. Within each combo, though, the addItem calls must come before getValidValue so
		/// the check sees the full item list.
		/// </summary>
		protected void init_web_controls( )
		{
			// The name "vFILTROACAOINTERCAMBIO" is fixed because this filter combo appears once on
			// the page, unlike the per-row combos further down.
			cmbavFiltroacaointercambio.Name = "vFILTROACAOINTERCAMBIO";
			cmbavFiltroacaointercambio.WebTags = "";
			// The leading item with empty key and empty label lets an empty filter value match an
			// entry. The per-row combo at 100 has no such item.
			cmbavFiltroacaointercambio.addItem("", "", 0);
			cmbavFiltroacaointercambio.addItem("E", "Envío", 0);
			cmbavFiltroacaointercambio.addItem("R", "Recepción", 0);
			cmbavFiltroacaointercambio.addItem("A", "Envío Entre Empresas", 0);
			cmbavFiltroacaointercambio.addItem("B", "Envío Acuse de Anulación", 0);
			cmbavFiltroacaointercambio.addItem("C", "Envío Acuse de Recibo", 0);
			cmbavFiltroacaointercambio.addItem("D", "Envío Acuse del Comprovante", 0);
			cmbavFiltroacaointercambio.addItem("F", "Recepción Entre Empresas", 0);
			cmbavFiltroacaointercambio.addItem("G", "Recepción Acuse Anulación", 0);
			cmbavFiltroacaointercambio.addItem("H", "Recepción Acuse de Recibo", 0);
			cmbavFiltroacaointercambio.addItem("I", "Recepción Acuse del Comprovante", 0);
			// ItemCount is always positive here because items were just added, so the guard always
			// passes.
			if ( cmbavFiltroacaointercambio.ItemCount > 0 )
			{
				AV63FiltroAcaoIntercambio = cmbavFiltroacaointercambio.getValidValue(AV63FiltroAcaoIntercambio);
				// Sends the possibly changed filter value to the client under the variable's name
				// so the rendered combo shows it.
				AssignAttri("", false, "AV63FiltroAcaoIntercambio", AV63FiltroAcaoIntercambio);
			}
			cmbavFillogtipodoc.Name = "vFILLOGTIPODOC";
			cmbavFillogtipodoc.WebTags = "";
			// Str(0, 3, 0) gives "0" padded to width 3, and Trim reduces it to "0". That "0" is
			// the key of the blank-labelled first item, so a zero variable selects the empty
			// entry.
			cmbavFillogtipodoc.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
			cmbavFillogtipodoc.addItem("101", "e-Ticket", 0);
			cmbavFillogtipodoc.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavFillogtipodoc.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavFillogtipodoc.addItem("111", "e-Factura", 0);
			cmbavFillogtipodoc.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavFillogtipodoc.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavFillogtipodoc.addItem("151", "e-Boleta De Entrada", 0);
			cmbavFillogtipodoc.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavFillogtipodoc.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavFillogtipodoc.addItem("181", "e-Remito", 0);
			cmbavFillogtipodoc.addItem("182", "e-Resguardo", 0);
			cmbavFillogtipodoc.addItem("121", "e-Factura de Exportación", 0);
			cmbavFillogtipodoc.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavFillogtipodoc.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavFillogtipodoc.addItem("124", "e-Remito de Exportación", 0);
			cmbavFillogtipodoc.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavFillogtipodoc.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavFillogtipodoc.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavFillogtipodoc.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavFillogtipodoc.addItem("211", "e-Factura en Contingencia", 0);
			cmbavFillogtipodoc.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavFillogtipodoc.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavFillogtipodoc.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavFillogtipodoc.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavFillogtipodoc.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavFillogtipodoc.addItem("281", "e-Remito en Contingencia", 0);
			cmbavFillogtipodoc.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavFillogtipodoc.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavFillogtipodoc.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavFillogtipodoc.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavFillogtipodoc.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavFillogtipodoc.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFillogtipodoc.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFillogtipodoc.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavFillogtipodoc.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavFillogtipodoc.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavFillogtipodoc.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavFillogtipodoc.ItemCount > 0 )
			{
				// Worked example: AV17FilLogTipoDoc = 111 becomes "111" through Str(…,3,0) and
				// Trim, goes through getValidValue, and Val gives 111. Math.Round with 18 decimals
				// and ToEven leaves a whole number unchanged, and the cast stores 111 as a short.
				// Width 3 fits every key in this list, from 0 to 253.
				AV17FilLogTipoDoc = (short)(Math.Round(NumberUtil.Val( cmbavFillogtipodoc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17FilLogTipoDoc), 3, 0))), "."), 18, MidpointRounding.ToEven));
				// LTrimStr with width 3 matches the width used to build the keys, so the client
				// receives the same text form.
				AssignAttri("", false, "AV17FilLogTipoDoc", StringUtil.LTrimStr( (decimal)(AV17FilLogTipoDoc), 3, 0));
			}
			// The row index suffix gives this combo a different name in each grid row, so per-row
			// values stay apart. GXCCtl is reused as scratch for each row combo below.
			GXCCtl = "vLGINTTIPO_" + sGXsfl_76_idx;
			cmbavLginttipo.Name = GXCCtl;
			cmbavLginttipo.WebTags = "";
			cmbavLginttipo.addItem("AA", "NOTIFICACIONANULACIONCFE", 0);
			cmbavLginttipo.addItem("EE", "SOBRE", 0);
			cmbavLginttipo.addItem("RC", "RESPUESTACFES", 0);
			cmbavLginttipo.addItem("RS", "RESPUESTASOBRE", 0);
			if ( cmbavLginttipo.ItemCount > 0 )
			{
				// Unlike the header combos, the checked row value is not sent with AssignAttri
				// here.
				AV56LgIntTipo = cmbavLginttipo.getValidValue(AV56LgIntTipo);
			}
			GXCCtl = "vLGINTACAOINTERCAMBIO_" + sGXsfl_76_idx;
			cmbavLgintacaointercambio.Name = GXCCtl;
			cmbavLgintacaointercambio.WebTags = "";
			// Holds the same codes as the filter combo at 21–30 minus the empty entry, so a row
			// value is always one concrete action code.
			cmbavLgintacaointercambio.addItem("E", "Envío", 0);
			cmbavLgintacaointercambio.addItem("R", "Recepción", 0);
			cmbavLgintacaointercambio.addItem("A", "Envío Entre Empresas", 0);
			cmbavLgintacaointercambio.addItem("B", "Envío Acuse de Anulación", 0);
			cmbavLgintacaointercambio.addItem("C", "Envío Acuse de Recibo", 0);
			cmbavLgintacaointercambio.addItem("D", "Envío Acuse del Comprovante", 0);
			cmbavLgintacaointercambio.addItem("F", "Recepción Entre Empresas", 0);
			cmbavLgintacaointercambio.addItem("G", "Recepción Acuse Anulación", 0);
			cmbavLgintacaointercambio.addItem("H", "Recepción Acuse de Recibo", 0);
			cmbavLgintacaointercambio.addItem("I", "Recepción Acuse del Comprovante", 0);
			if ( cmbavLgintacaointercambio.ItemCount > 0 )
			{
				AV52LgIntAcaoIntercambio = cmbavLgintacaointercambio.getValidValue(AV52LgIntAcaoIntercambio);
			}
			GXCCtl = "vLOGCFETIPODESCRICAO_" + sGXsfl_76_idx;
			cmbavLogcfetipodescricao.Name = GXCCtl;
			cmbavLogcfetipodescricao.WebTags = "";
			// Uses the same key set and labels as the filter list at 38–80. Only the control name
			// and the bound variable differ, so a change to one list would need the same change in
			// the other to keep filter and row labels in step.
			cmbavLogcfetipodescricao.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
			cmbavLogcfetipodescricao.addItem("101", "e-Ticket", 0);
			cmbavLogcfetipodescricao.addItem("102", "Nota de Crédito de e-Ticket", 0);
			cmbavLogcfetipodescricao.addItem("103", "Nota de Débito de e-Ticket", 0);
			cmbavLogcfetipodescricao.addItem("111", "e-Factura", 0);
			cmbavLogcfetipodescricao.addItem("112", "Nota de Crédito de e-Factura", 0);
			cmbavLogcfetipodescricao.addItem("113", "Nota de Débito de e-Factura", 0);
			cmbavLogcfetipodescricao.addItem("151", "e-Boleta De Entrada", 0);
			cmbavLogcfetipodescricao.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
			cmbavLogcfetipodescricao.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
			cmbavLogcfetipodescricao.addItem("181", "e-Remito", 0);
			cmbavLogcfetipodescricao.addItem("182", "e-Resguardo", 0);
			cmbavLogcfetipodescricao.addItem("121", "e-Factura de Exportación", 0);
			cmbavLogcfetipodescricao.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
			cmbavLogcfetipodescricao.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
			cmbavLogcfetipodescricao.addItem("124", "e-Remito de Exportación", 0);
			cmbavLogcfetipodescricao.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
			cmbavLogcfetipodescricao.addItem("201", "e-Ticket en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("211", "e-Factura en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
			cmbavLogcfetipodescricao.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
			cmbavLogcfetipodescricao.addItem("251", "e-Boleta de Entrada en contingencia", 0);
			cmbavLogcfetipodescricao.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
			cmbavLogcfetipodescricao.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
			cmbavLogcfetipodescricao.addItem("281", "e-Remito en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("282", "e-Resguardo en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("221", "e-Factura de Exportación en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
			cmbavLogcfetipodescricao.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
			cmbavLogcfetipodescricao.addItem("224", "e-Remito de Exportación en Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			cmbavLogcfetipodescricao.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
			if ( cmbavLogcfetipodescricao.ItemCount > 0 )
			{
				// Follows the same text round trip as at 83, with width 3. The result stays in
				// AV26LogCFETipoDescricao and is not sent with AssignAttri.
				AV26LogCFETipoDescricao = (short)(Math.Round(NumberUtil.Val( cmbavLogcfetipodescricao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26LogCFETipoDescricao), 3, 0))), "."), 18, MidpointRounding.ToEven));
			}
			GXCCtl = "vLOGTIPO_" + sGXsfl_76_idx;
			cmbavLogtipo.Name = GXCCtl;
			cmbavLogtipo.WebTags = "";
			// Keys are single digits 1–3, which is why the conversion at 172 formats with width 1.
			cmbavLogtipo.addItem("1", "Erro", 0);
			cmbavLogtipo.addItem("2", "Alerta", 0);
			cmbavLogtipo.addItem("3", "Mensagem", 0);
			if ( cmbavLogtipo.ItemCount > 0 )
			{
				// Example: AV34LogTipo = 2 becomes "2" through Str(…,1,0) and Trim, matches the
				// "Alerta" item, and converts back to the short 2.
				AV34LogTipo = (short)(Math.Round(NumberUtil.Val( cmbavLogtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34LogTipo), 1, 0))), "."), 18, MidpointRounding.ToEven));
			}
			// Page-size choices from 5 to 100. Keys and labels are the same digits, so the shown
			// text is the numeric value.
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
				// Example: AV35Mostrando2 = 20 becomes "20" through Str(…,3,0) and Trim and comes
				// back as 20. Width 3 covers the largest option, 100.
				AV35Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV35Mostrando2", StringUtil.LTrimStr( (decimal)(AV35Mostrando2), 3, 0));
			}
			// No items are added to this combo in this method, so the branch below runs only if
			// the combo already holds items when init_web_controls is called.
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// AV40PagAtual is an int, so its text form uses width 9 rather than 3, both when
				// building the lookup string and when sending it with LTrimStr below.
				AV40PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV40PagAtual", StringUtil.LTrimStr( (decimal)(AV40PagAtual), 9, 0));
			}
		}

	}

}
