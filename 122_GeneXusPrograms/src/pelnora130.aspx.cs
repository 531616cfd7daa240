/*
 * Each handler here responds to a filter field's Onchange event by clearing that filter, then
 * sending the page selector, the whole filter structure and the date radio back to the browser.
 * The order is the same in every handler. First returnInSub is cleared, then one or more instance
 * fields are reset, then S242 is called. The handler stops if returnInSub came back true;
 * otherwise it pushes AV114PagAtual into cmbavPagatual, AV117SDTFiltros as an SDT attribute and
 * AV282filData into radavFildata. Because the fields are shared instance state and S242 runs after
 * the reset, any state S242 reads already reflects the cleared filter. The status handlers zero a
 * numeric field; the document-type handlers switch off a boolean _Tela flag, and some also zero
 * related numeric fields.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Services;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea, IRequiresSessionState
   	{
		/// <summary>
		/// Clears AV36filtro_StatusAcuseConfirmado and refreshes the dependent controls. Every
		/// handler below repeats the same tail after S242, so a change to that synchronisation has
		/// to be made in each of them.
		/// </summary>
		protected void E32EH2( )
		{
			/* Filtro_statusacuseconfirmado_Onchange Routine */
			returnInSub = false;
			// The status filters are numeric, so the cleared value is 0 rather than false.
			this.AV36filtro_StatusAcuseConfirmado = 0;
			// LTrimStr formats the value with length 2 and no decimals, then strips leading
			// blanks, so 0 is sent as "0". Without this call the client copy of the attribute is
			// not updated in this response.
			AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(this.AV36filtro_StatusAcuseConfirmado), 2, 0));
			// returnInSub was set false just above, so only S242 can make it true. When it is true
			// after the call, the handler ends and none of the refresh below is sent.
			S242( ) ;
			if (returnInSub) return;
			// Str pads AV114PagAtual to width 8 with no decimals and Trim removes the padding, so
			// page 3 becomes "3". CurrentValue must be set before the next line, because
			// ToJavascriptSource serializes the combo as it stands at that moment.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			// The whole AV117SDTFiltros structure is resent, not just the field cleared above, so
			// the client receives every filter in one piece.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// Same formatting as the page combo but with width 4; an AV282filData of 1 becomes "1"
			// once trimmed.
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			// Must follow the CurrentValue assignment for the same reason as the page combo: the
			// serialized control carries the selection set just before it.
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Same as the confirmed-status handler, but the field reset is
		/// AV40filtro_StatusAcuseRejeitado.
		/// </summary>
		protected void E33EH2( )
		{
			/* Filtro_statusacuserejeitado_Onchange Routine */
			returnInSub = false;
			// Zero again marks the filter as not selected; only this one numeric field changes.
			this.AV40filtro_StatusAcuseRejeitado = 0;
			AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(this.AV40filtro_StatusAcuseRejeitado), 2, 0));
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// The routine label names the plain acuse-status filter; the field it resets is
		/// AV38filtro_StatusAcuseNaoEnviado.
		/// </summary>
		protected void E34EH2( )
		{
			/* Filtro_statusacuse_Onchange Routine */
			returnInSub = false;
			this.AV38filtro_StatusAcuseNaoEnviado = 0;
			AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(this.AV38filtro_StatusAcuseNaoEnviado), 2, 0));
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Resets AV142filtro_StatusAcuseNaoEnviadoSemEmail; the rest is the shared reset, S242 and
		/// refresh sequence.
		/// </summary>
		protected void E35EH2( )
		{
			/* Filtro_statusacusenaoenviadosemmail_Onchange Routine */
			returnInSub = false;
			this.AV142filtro_StatusAcuseNaoEnviadoSemEmail = 0;
			AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(this.AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off the eTicket screen flag and zeros six numeric fields: the eTicket value,
		/// its NC and ND counterparts, and the Cnt variant of each.
		/// </summary>
		protected void E36EH2( )
		{
			/* Filtro_tpcomprovante_eticket_Onchange Routine */
			returnInSub = false;
			// Only this _Tela flag is echoed with AssignAttri. The six numeric fields below change
			// on the instance alone and are not sent individually in this handler.
			this.AV69filtro_TpComprovante_eTicket_Tela = false;
			AssignAttri("", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
			// The three base values and their Cnt versions are cleared together, so no NC or ND
			// eTicket selection survives once the eTicket filter is removed.
			this.AV68filtro_TpComprovante_eTicket = 0;
			this.AV70filtro_TpComprovante_eTicketCnt = 0;
			this.AV81filtro_TpComprovante_NCeTicket = 0;
			this.AV82filtro_TpComprovante_NCeTicketCnt = 0;
			this.AV91filtro_TpComprovante_NDeTicket = 0;
			this.AV92filtro_TpComprovante_NDeTicketCnt = 0;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off the eFactura screen flag and zeros twelve numeric fields, covering eFactura
		/// and eFacturaExp in plain, NC and ND form, each with its Cnt variant.
		/// </summary>
		protected void E37EH2( )
		{
			/* Filtro_tpcomprovante_efactura_Onchange Routine */
			returnInSub = false;
			this.AV54filtro_TpComprovante_eFactura_Tela = false;
			AssignAttri("", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
			this.AV53filtro_TpComprovante_eFactura = 0;
			this.AV55filtro_TpComprovante_eFacturaCnt = 0;
			this.AV75filtro_TpComprovante_NCeFactura = 0;
			this.AV76filtro_TpComprovante_NCeFacturaCnt = 0;
			this.AV85filtro_TpComprovante_NDeFactura = 0;
			this.AV86filtro_TpComprovante_NDeFacturaCnt = 0;
			// The export variants are cleared together with the domestic ones, so removing the
			// eFactura filter also drops any eFacturaExp selection.
			this.AV58filtro_TpComprovante_eFacturaExp = 0;
			this.AV59filtro_TpComprovante_eFacturaExpCnt = 0;
			this.AV79filtro_TpComprovante_NCeFacturaExp = 0;
			this.AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			this.AV89filtro_TpComprovante_NDeFacturaExp = 0;
			this.AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off the eRemito flag and zeros four fields: eRemito, eRemitoExp and their Cnt
		/// variants. This handler has no NC or ND fields to reset.
		/// </summary>
		protected void E38EH2( )
		{
			/* Filtro_tpcomprovante_eremito_Onchange Routine */
			returnInSub = false;
			this.AV61filtro_TpComprovante_eRemito_Tela = false;
			AssignAttri("", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
			this.AV60filtro_TpComprovante_eRemito = 0;
			this.AV62filtro_TpComprovante_eRemitoCnt = 0;
			this.AV63filtro_TpComprovante_eRemitoExp = 0;
			this.AV64filtro_TpComprovante_eRemitoExpCnt = 0;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off the eResguardo flag and zeros only AV65filtro_TpComprovante_eResguardo and
		/// its Cnt variant.
		/// </summary>
		protected void E39EH2( )
		{
			/* Filtro_tpcomprovante_eresguardo_Onchange Routine */
			returnInSub = false;
			this.AV66filtro_TpComprovante_eResguardo_Tela = false;
			AssignAttri("", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
			this.AV65filtro_TpComprovante_eResguardo = 0;
			this.AV67filtro_TpComprovante_eResguardoCnt = 0;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off the eBoleta flag and zeros six fields: eBoleta, NCeBoleta and NDeBoleta
		/// plus the three Cnt variants. Each assignment is independent, so their order here has no
		/// effect.
		/// </summary>
		protected void E40EH2( )
		{
			/* Filtro_tpcomprovante_eboleta_Onchange Routine */
			returnInSub = false;
			this.AV132filtro_tpComprovante_eBoleta_Tela = false;
			AssignAttri("", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
			this.AV133filtro_TpComprovante_eBoleta = 0;
			this.AV134filtro_TpComprovante_eBoletaCnt = 0;
			this.AV135filtro_TpComprovante_NCeBoleta = 0;
			this.AV136filtro_TpComprovante_NDeBoleta = 0;
			this.AV137filtro_TpComprovante_NCeBoletaCnt = 0;
			this.AV138filtro_TpComprovante_NDeBoletaCnt = 0;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Clears the Normal filter by zeroing the base value of eTicket, eFactura, eRemito,
		/// eResguardo and eBoleta. Unlike the per-type handlers, it leaves every NC, ND, Exp and
		/// Cnt field as it was.
		/// </summary>
		protected void E41EH2( )
		{
			/* Filtro_tpcomprovante_normal_Onchange Routine */
			returnInSub = false;
			this.AV68filtro_TpComprovante_eTicket = 0;
			this.AV53filtro_TpComprovante_eFactura = 0;
			this.AV60filtro_TpComprovante_eRemito = 0;
			this.AV65filtro_TpComprovante_eResguardo = 0;
			this.AV133filtro_TpComprovante_eBoleta = 0;
			// Both AV95filtro_TpComprovante_Normal and its _Tela flag become false, but only the
			// _Tela flag is echoed to the client.
			this.AV95filtro_TpComprovante_Normal = false;
			this.AV96filtro_TpComprovante_Normal_Tela = false;
			AssignAttri("", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Counterpart of the Normal handler for the Cnt fields. It zeros all fifteen Cnt values
		/// across every document type and its NC, ND and Exp variants, and leaves the base values
		/// alone.
		/// </summary>
		protected void E42EH2( )
		{
			/* Filtro_tpcomprovante_contingencia_Onchange Routine */
			returnInSub = false;
			this.AV70filtro_TpComprovante_eTicketCnt = 0;
			this.AV55filtro_TpComprovante_eFacturaCnt = 0;
			this.AV62filtro_TpComprovante_eRemitoCnt = 0;
			this.AV67filtro_TpComprovante_eResguardoCnt = 0;
			this.AV82filtro_TpComprovante_NCeTicketCnt = 0;
			this.AV92filtro_TpComprovante_NDeTicketCnt = 0;
			this.AV76filtro_TpComprovante_NCeFacturaCnt = 0;
			this.AV86filtro_TpComprovante_NDeFacturaCnt = 0;
			this.AV59filtro_TpComprovante_eFacturaExpCnt = 0;
			this.AV80filtro_TpComprovante_NCeFacturaExpCnt = 0;
			this.AV90filtro_TpComprovante_NDeFacturaExpCnt = 0;
			this.AV64filtro_TpComprovante_eRemitoExpCnt = 0;
			this.AV134filtro_TpComprovante_eBoletaCnt = 0;
			this.AV137filtro_TpComprovante_NCeBoletaCnt = 0;
			this.AV138filtro_TpComprovante_NDeBoletaCnt = 0;
			// The screen flag is echoed with AssignAttri, while
			// AV49filtro_TpComprovante_Contingencia is cleared on the instance only, just before
			// S242 runs.
			this.AV50filtro_TpComprovante_Contingencia_Tela = false;
			AssignAttri("", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
			this.AV49filtro_TpComprovante_Contingencia = false;
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV276filtro_TpComprovante_Normal_NC_Tela. None of the NC numeric
		/// fields is zeroed here, in contrast to the per-type handlers above.
		/// </summary>
		protected void E43EH2( )
		{
			/* Filtro_tpcomprovante_normal_nc_Onchange Routine */
			returnInSub = false;
			this.AV276filtro_TpComprovante_Normal_NC_Tela = false;
			AssignAttri("", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV270filtro_TpComprovante_Contingencia_NC_Tela and leaves the NC Cnt
		/// fields unchanged.
		/// </summary>
		protected void E44EH2( )
		{
			/* Filtro_tpcomprovante_contingencia_nc_Onchange Routine */
			returnInSub = false;
			this.AV270filtro_TpComprovante_Contingencia_NC_Tela = false;
			AssignAttri("", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV274filtro_TpComprovante_Exportacion_NC_Tela; no NC export value is
		/// zeroed.
		/// </summary>
		protected void E45EH2( )
		{
			/* Filtro_tpcomprovante_exportacion_nc_Onchange Routine */
			returnInSub = false;
			this.AV274filtro_TpComprovante_Exportacion_NC_Tela = false;
			AssignAttri("", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV272filtro_TpComprovante_CuentaAjena_NC_Tela before the shared S242
		/// call and refresh.
		/// </summary>
		protected void E46EH2( )
		{
			/* Filtro_tpcomprovante_cuentaajena_nc_Onchange Routine */
			returnInSub = false;
			this.AV272filtro_TpComprovante_CuentaAjena_NC_Tela = false;
			AssignAttri("", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV277filtro_TpComprovante_Normal_ND_Tela; the ND numeric fields keep
		/// their values.
		/// </summary>
		protected void E47EH2( )
		{
			/* Filtro_tpcomprovante_normal_nd_Onchange Routine */
			returnInSub = false;
			this.AV277filtro_TpComprovante_Normal_ND_Tela = false;
			AssignAttri("", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV271filtro_TpComprovante_Contingencia_ND_Tela; the ND Cnt fields are
		/// not touched.
		/// </summary>
		protected void E48EH2( )
		{
			/* Filtro_tpcomprovante_contingencia_nd_Onchange Routine */
			returnInSub = false;
			this.AV271filtro_TpComprovante_Contingencia_ND_Tela = false;
			AssignAttri("", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV275filtro_TpComprovante_Exportacion_ND_Tela; no ND export value is
		/// zeroed.
		/// </summary>
		protected void E49EH2( )
		{
			/* Filtro_tpcomprovante_exportacion_nd_Onchange Routine */
			returnInSub = false;
			this.AV275filtro_TpComprovante_Exportacion_ND_Tela = false;
			AssignAttri("", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV273filtro_TpComprovante_CuentaAjena_ND_Tela, then follows the same
		/// S242 and refresh sequence.
		/// </summary>
		protected void E50EH2( )
		{
			/* Filtro_tpcomprovante_cuentaajena_nd_Onchange Routine */
			returnInSub = false;
			this.AV273filtro_TpComprovante_CuentaAjena_ND_Tela = false;
			AssignAttri("", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV74filtro_TpComprovante_Exportacion_Tela. The eFacturaExp and
		/// eRemitoExp numeric fields stay as they are, whereas the eFactura and eRemito handlers
		/// zero them.
		/// </summary>
		protected void E51EH2( )
		{
			/* Filtro_tpcomprovante_exportacion_Onchange Routine */
			returnInSub = false;
			this.AV74filtro_TpComprovante_Exportacion_Tela = false;
			AssignAttri("", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
			S242( ) ;
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

		/// <summary>
		/// Switches off only AV52filtro_TpComprovante_CuentaAjena_Tela; no numeric field is reset
		/// in this handler.
		/// </summary>
		protected void E52EH2( )
		{
			/* Filtro_tpcomprovante_cuentaajena_Onchange Routine */
			returnInSub = false;
			this.AV52filtro_TpComprovante_CuentaAjena_Tela = false;
			AssignAttri("", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
			S242( ) ;
			// As in every handler, the early return skips the page combo, filter structure and
			// date radio refresh when S242 sets returnInSub.
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", (String)(cmbavPagatual.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", (String)(radavFildata.ToJavascriptSource()), true);
		}

	}

}
