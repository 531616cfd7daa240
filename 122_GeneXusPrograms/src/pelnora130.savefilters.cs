/*
 * Collects the grid screen's current filter values into a new filter structure and stores it in
 * the user's web session as XML. The single routine builds the structure one field at a time from
 * page-level filter variables shared across the partial class. After each field it republishes the
 * whole structure to the Ajax response. The structure is serialized only once, at the end, after
 * every field has been set. Anything that later reads the "FENMEROFiltros" entry gets the state as
 * of the last call.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.Programs;
using GeneXus.Search;
using System.Web;
namespace GeneXus.Programs {
	public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Routine 'SALVARFILTROS' takes no arguments and returns nothing. Its only inputs are
		/// filter fields the page holds between events, and its outputs are the Ajax response
		/// entries and one session value. Callers should run it after the filter fields hold the
		/// values to keep, because it reads them as they stand at call time.
		/// </summary>
		protected void S172( )
		{
			/* 'SALVARFILTROS' Routine */
			returnInSub = false;
			// A fresh structure is built on every call instead of editing the previous one. As a
			// result, no value set on an earlier save stays in this object. The session entry
			// written at the end replaces the earlier one as a whole rather than being merged with
			// it.
			AV117SDTFiltros = new SdtSDTFiltros(context);
			// The document number range is stored as two separate bounds, start here and end
			// below. The explicit casts narrow the screen values to int before assignment. No
			// check is made here that the start is not greater than the end.
			AV117SDTFiltros.gxTpr_Cfenumero = (int)(AV198filtro_CFENumeroInicial);
			// Each call registers the structure under the client name "AV117SDTFiltros" in the
			// Ajax response. Because the same object is passed every time, the state that reaches
			// the client is the one present when the response is written. That includes every
			// assignment made later in this routine.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfenumerofim = (int)(AV199filtro_CFENumeroFim);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfeserie = AV197filtro_CFESerie;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfercprazsocial = AV204filtro_CFERcpRazSocial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfercpnrodocumento = AV205filtro_CFERcpNroDocumento;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Dataini = AV201filtro_DataInicial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Datafim = AV202filtro_DataFinal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// DateTime.MinValue is treated as "no date entered". For example, with both dates
			// empty the flag becomes false. With only a start date, or only an end date, it
			// becomes true, because one side of the && is already false.
			if ( ( DateTime.MinValue == AV201filtro_DataInicial ) && ( DateTime.MinValue == AV202filtro_DataFinal ) )
			{
				AV104isFiltroData = false;
			}
			else
			{
				AV104isFiltroData = true;
			}
			// The saved date-filter flag comes from the test above rather than straight from a
			// screen field. This keeps it consistent with the two dates stored just before it.
			AV117SDTFiltros.gxTpr_Isfiltrodata = AV104isFiltroData;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Fildatemiass = AV34FilDatEmiAss;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The issuer code is widened with a cast to long before assignment. The nickname on
			// the next line is copied alongside it as its own field, so the two are stored
			// independently.
			AV117SDTFiltros.gxTpr_Pdecodigo = (long)(AV206filtro_CFEPdeCodigo);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Pdeapodo = AV13CFEPdeApodo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The status checkboxes are copied one to one into their matching properties. Only the
			// flags numbered 1 to 6, 8 and 9 are saved by this routine.
			AV117SDTFiltros.gxTpr_Statuscfe1 = AV41filtro_StatusCFE1;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe2 = AV42filtro_StatusCFE2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe3 = AV43filtro_StatusCFE3;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe4 = AV44filtro_StatusCFE4;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe5 = AV45filtro_StatusCFE5;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe6 = AV46filtro_StatusCFE6;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe8 = AV47filtro_StatusCFE8;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Statuscfe9 = AV48filtro_StatusCFE9;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The "needs interaction" flag and the emitted/pending group flags below are saved
			// next to the individual status flags. Nothing here combines them or checks that they
			// agree with each other.
			AV117SDTFiltros.gxTpr_Necessitainteracao = AV35Filtro_NecessitaInteracao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Filtro_statusemitidos = AV268filtro_StatusEmitidos;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Filtro_statuspendentes = AV269filtro_StatusPendentes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The five acknowledgement states, plus the "not sent, no email" case, each get their
			// own boolean. A restored filter can therefore have any mix of them switched on.
			AV117SDTFiltros.gxTpr_Cfestatusacuseenviado = AV37filtro_StatusAcuseEnviado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV39filtro_StatusAcuseRecebidoPorReceptor;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV36filtro_StatusAcuseConfirmado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV40filtro_StatusAcuseRejeitado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV38filtro_StatusAcuseNaoEnviado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail = AV142filtro_StatusAcuseNaoEnviadoSemEmail;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The document-type checkboxes are copied pair by pair from the same-named screen
			// fields, including the NC and ND variants of each type. Their order in the code has
			// no effect, since each assignment targets its own property.
			AV117SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV69filtro_TpComprovante_eTicket_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV54filtro_TpComprovante_eFactura_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV61filtro_TpComprovante_eRemito_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV66filtro_TpComprovante_eResguardo_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV132filtro_tpComprovante_eBoleta_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV96filtro_TpComprovante_Normal_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela = AV276filtro_TpComprovante_Normal_NC_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela = AV277filtro_TpComprovante_Normal_ND_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV50filtro_TpComprovante_Contingencia_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela = AV270filtro_TpComprovante_Contingencia_NC_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela = AV271filtro_TpComprovante_Contingencia_ND_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV74filtro_TpComprovante_Exportacion_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela = AV275filtro_TpComprovante_Exportacion_ND_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela = AV274filtro_TpComprovante_Exportacion_NC_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV52filtro_TpComprovante_CuentaAjena_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela = AV272filtro_TpComprovante_CuentaAjena_NC_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela = AV273filtro_TpComprovante_CuentaAjena_ND_Tela;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// Both "_MF" document-type flags are stored in the same way as the document types
			// above.
			AV117SDTFiltros.gxTpr_Tpcomprovante_pagocuentater_tela_mf = AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tpcomprovante_reciboeletronico_tela_mf = AV354filtro_tpComprovante_reciboEletronico_Tela_MF;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The amount range is stored as lower and upper bounds, each cast to decimal, together
			// with the currency code on the next assignments. No bound check is made here.
			AV117SDTFiltros.gxTpr_Cfetotmntpagar = (decimal)(AV208filtro_CFETotMntGridInicial);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfetotmntpagarfinal = (decimal)(AV209filtro_CFETotMntGridFinal);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfetottipmoeda = AV210filtro_CFETotTipMoeda;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Cfenumreferencia = AV200filtro_CFENumReferencia;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The origin flags (web service, database, manual entry, offline issue, import,
			// mobile) are each saved as their own value. Any combination can be stored.
			AV117SDTFiltros.gxTpr_Tipintwebservice = AV211filtro_TipIntWebService;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tipintcbd = AV219filtro_TipIntCBD;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tipintdigitacao = AV214filtro_TipIntDigitacao;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tipintemissaooffline = AV215filtro_TipIntEmissaoOffline;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tipintimportado = AV216filtro_TipIntImportado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Tipintmobile = AV348filtro_TipIntMobile;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The quick date-range choices (recent documents, today, one week, two weeks, last 30
			// days, custom) are saved next to the explicit dates above. This routine does not
			// derive one from the other or check that they match.
			AV117SDTFiltros.gxTpr_Isdocumentosrecentes = AV244isDocumentosRecentes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Isdiaencurso = AV262isDiaEnCurso;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Isunasemana = AV263isUnaSemana;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Isdossemanas = AV264isDosSemanas;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Isultimos30dias = AV265isUltimos30Dias;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			AV117SDTFiltros.gxTpr_Ispersonalizado = AV266isPersonalizado;
			// This is the last Ajax update. The session write that follows serializes the
			// structure only after every field above has been assigned, so the stored XML and the
			// client copy hold the same values.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
			// The session key "FENMEROFiltros" is the contract with whatever reads the filters
			// back. Renaming it, or changing the XML shape through the ToXml arguments, means
			// saved filters are no longer found or parsed. Because the session is per user, one
			// user's save never touches another's.
			AV122WebSession.Set("FENMEROFiltros", AV117SDTFiltros.ToXml(false, true, "", ""));
		}

	}

}
