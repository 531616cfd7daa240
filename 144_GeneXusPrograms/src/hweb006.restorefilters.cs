/*
 * Restores a page's filter settings from an XML filter object kept in the web session under the
 * key "FENMEROFiltros". S112 deserializes that XML into AV95SDTFiltros, then copies each property
 * into its page variable. After each copy it calls AssignAttri, which publishes the value to the
 * client under the variable's name. Numbers are turned into text with StringUtil.LTrimStr or
 * StringUtil.Str at fixed widths, dates with the "99/99/99" mask, and strings and flags are passed
 * without formatting. Once every variable is restored, S182 runs. The routine shares state with
 * the rest of the partial class: the AV fields, the filter object, the session and returnInSub.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class hweb006 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {

      /// <summary>
      /// Routine that refills the filter fields. It first loads AV95SDTFiltros from the session XML
      /// by calling FromXml with root name "SDTFiltros". Every field below is read from that
      /// object, so the deserialization has to come first. Each variable is always assigned before
      /// its AssignAttri call, so the client receives the restored value rather than the previous
      /// one.
      /// </summary>
      protected void S112( )
      {
         /* 'INICIALIZAR_FILTROS' Routine */
         AV95SDTFiltros.FromXml(AV102WebSession.Get("FENMEROFiltros"), null, "SDTFiltros", "");
         // Start and end document numbers go out as text of up to 7 digits with no decimals and no
         // leading spaces. For example, 1234 is sent as "1234".
         AV13CfeNumero = AV95SDTFiltros.gxTpr_Cfenumero;
         // The empty first argument and false are passed the same way in every AssignAttri call of
         // this routine. The third argument is the variable's name as a string, so renaming a
         // variable means changing that literal to match.
         AssignAttri("", false, "AV13CfeNumero", StringUtil.LTrimStr( (decimal)(AV13CfeNumero), 7, 0));
         AV14CfeNumeroFim = AV95SDTFiltros.gxTpr_Cfenumerofim;
         AssignAttri("", false, "AV14CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV14CfeNumeroFim), 7, 0));
         // Series, recipient name and recipient document number are strings and are published as
         // they are, without trimming or padding.
         AV16CfeSerie = AV95SDTFiltros.gxTpr_Cfeserie;
         AssignAttri("", false, "AV16CfeSerie", AV16CfeSerie);
         // The document type code is published with a width of 3 and no decimals. A code of 101
         // becomes "101", and 1 becomes "1" after LTrimStr removes the padding.
         AV18CfeTipo = AV95SDTFiltros.gxTpr_Cfetipo;
         AssignAttri("", false, "AV18CfeTipo", StringUtil.LTrimStr( (decimal)(AV18CfeTipo), 3, 0));
         AV15CFErcpRazSocial = AV95SDTFiltros.gxTpr_Cfercprazsocial;
         AssignAttri("", false, "AV15CFErcpRazSocial", AV15CFErcpRazSocial);
         AV149CFERcpNroDocumento = AV95SDTFiltros.gxTpr_Cfercpnrodocumento;
         AssignAttri("", false, "AV149CFERcpNroDocumento", AV149CFERcpNroDocumento);
         // Both ends of the date range use the "99/99/99" mask through context.localUtil. The
         // client therefore sees each date as three two-digit groups, not a four-digit year.
         AV24DataIni = AV95SDTFiltros.gxTpr_Dataini;
         AssignAttri("", false, "AV24DataIni", context.localUtil.Format(AV24DataIni, "99/99/99"));
         AV23DataFim = AV95SDTFiltros.gxTpr_Datafim;
         AssignAttri("", false, "AV23DataFim", context.localUtil.Format(AV23DataFim, "99/99/99"));
         // The flag that turns date filtering on is passed without formatting. The date range
         // above is restored regardless of this flag.
         AV81isFiltroData = AV95SDTFiltros.gxTpr_Isfiltrodata;
         AssignAttri("", false, "AV81isFiltroData", AV81isFiltroData);
         // The status checkboxes use StringUtil.Str with width 1 and no decimals, not LTrimStr.
         // Each value therefore has to fit in a single character, so 1 is sent as "1".
         AV31filtro_StatusCFE1 = AV95SDTFiltros.gxTpr_Statuscfe1;
         AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
         AV32filtro_StatusCFE2 = AV95SDTFiltros.gxTpr_Statuscfe2;
         AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
         AV33filtro_StatusCFE3 = AV95SDTFiltros.gxTpr_Statuscfe3;
         AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
         AV34filtro_StatusCFE4 = AV95SDTFiltros.gxTpr_Statuscfe4;
         AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
         AV35filtro_StatusCFE5 = AV95SDTFiltros.gxTpr_Statuscfe5;
         AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
         AV36filtro_StatusCFE6 = AV95SDTFiltros.gxTpr_Statuscfe6;
         AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
         // The sequence of status filters goes from 6 straight to 8, so no StatusCFE7 value is
         // read or published here.
         AV38filtro_StatusCFE8 = AV95SDTFiltros.gxTpr_Statuscfe8;
         AssignAttri("", false, "AV38filtro_StatusCFE8", StringUtil.Str( (decimal)(AV38filtro_StatusCFE8), 1, 0));
         // Only status filter 8 also writes a hidden field, "gxhash_vFILTRO_STATUSCFE8". It holds
         // a signed token computed from the value formatted with the mask "9". The token comes
         // from the value just restored, so if AV38filtro_StatusCFE8 changes later without this
         // field being written again, the value and its token no longer match.
         GxWebStd.gx_hidden_field( context, "gxhash_vFILTRO_STATUSCFE8", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38filtro_StatusCFE8), "9"), context));
         AV39filtro_StatusCFE9 = AV95SDTFiltros.gxTpr_Statuscfe9;
         AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
         // The needs-interaction filter is copied and published without formatting, like the other
         // flags in this routine.
         AV128Filtro_NecessitaInteracao = AV95SDTFiltros.gxTpr_Necessitainteracao;
         AssignAttri("", false, "AV128Filtro_NecessitaInteracao", AV128Filtro_NecessitaInteracao);
         // The five acknowledgement-status filters (sent, received by recipient, confirmed,
         // rejected, not sent) are published with a width of 2 and no decimals. A value such as 12
         // becomes "12".
         AV123filtro_StatusAcuseEnviado = AV95SDTFiltros.gxTpr_Cfestatusacuseenviado;
         AssignAttri("", false, "AV123filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV123filtro_StatusAcuseEnviado), 2, 0));
         AV124filtro_StatusAcuseRecebidoPorReceptor = AV95SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor;
         AssignAttri("", false, "AV124filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV124filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
         AV125filtro_StatusAcuseConfirmado = AV95SDTFiltros.gxTpr_Cfestatusacuseconfirmado;
         AssignAttri("", false, "AV125filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV125filtro_StatusAcuseConfirmado), 2, 0));
         AV126filtro_StatusAcuseRejeitado = AV95SDTFiltros.gxTpr_Cfestatusacuserejeitado;
         AssignAttri("", false, "AV126filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV126filtro_StatusAcuseRejeitado), 2, 0));
         AV127filtro_StatusAcuseNaoEnviado = AV95SDTFiltros.gxTpr_Cfestatusacusenaoenviado;
         AssignAttri("", false, "AV127filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV127filtro_StatusAcuseNaoEnviado), 2, 0));
         // The "_Tela" variants for e-Ticket, e-Factura, e-Remito, e-Resguardo and e-Boleta are
         // passed without formatting. Their numeric counterparts restored further down are
         // formatted as numbers instead.
         AV56filtro_TpComprovante_eTicket_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         AssignAttri("", false, "AV56filtro_TpComprovante_eTicket_Tela", AV56filtro_TpComprovante_eTicket_Tela);
         AV43filtro_TpComprovante_eFactura_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteefactura_tela;
         AssignAttri("", false, "AV43filtro_TpComprovante_eFactura_Tela", AV43filtro_TpComprovante_eFactura_Tela);
         AV48filtro_TpComprovante_eRemito_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteeremito_tela;
         AssignAttri("", false, "AV48filtro_TpComprovante_eRemito_Tela", AV48filtro_TpComprovante_eRemito_Tela);
         AV53filtro_TpComprovante_eResguardo_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela;
         AssignAttri("", false, "AV53filtro_TpComprovante_eResguardo_Tela", AV53filtro_TpComprovante_eResguardo_Tela);
         AV133filtro_tpComprovante_eBoleta_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela;
         AssignAttri("", false, "AV133filtro_tpComprovante_eBoleta_Tela", AV133filtro_tpComprovante_eBoleta_Tela);
         // From here to the end of the "Cnt" group, each document-type filter is a number
         // published with a width of 3 and no decimals. This covers the base type, its NC and ND
         // variants, and the Exp and CtaAj families. For example, 111 becomes "111".
         AV55filtro_TpComprovante_eTicket = AV95SDTFiltros.gxTpr_Tpcomprovanteeticket;
         AssignAttri("", false, "AV55filtro_TpComprovante_eTicket", StringUtil.LTrimStr( (decimal)(AV55filtro_TpComprovante_eTicket), 3, 0));
         AV64filtro_TpComprovante_NCeTicket = AV95SDTFiltros.gxTpr_Tpcomprovantenceticket;
         AssignAttri("", false, "AV64filtro_TpComprovante_NCeTicket", StringUtil.LTrimStr( (decimal)(AV64filtro_TpComprovante_NCeTicket), 3, 0));
         AV70filtro_TpComprovante_NDeTicket = AV95SDTFiltros.gxTpr_Tpcomprovantendeticket;
         AssignAttri("", false, "AV70filtro_TpComprovante_NDeTicket", StringUtil.LTrimStr( (decimal)(AV70filtro_TpComprovante_NDeTicket), 3, 0));
         AV42filtro_TpComprovante_eFactura = AV95SDTFiltros.gxTpr_Tpcomprovanteefactura;
         AssignAttri("", false, "AV42filtro_TpComprovante_eFactura", StringUtil.LTrimStr( (decimal)(AV42filtro_TpComprovante_eFactura), 3, 0));
         AV60filtro_TpComprovante_NCeFactura = AV95SDTFiltros.gxTpr_Tpcomprovantencefactura;
         AssignAttri("", false, "AV60filtro_TpComprovante_NCeFactura", StringUtil.LTrimStr( (decimal)(AV60filtro_TpComprovante_NCeFactura), 3, 0));
         AV66filtro_TpComprovante_NDeFactura = AV95SDTFiltros.gxTpr_Tpcomprovantendefactura;
         AssignAttri("", false, "AV66filtro_TpComprovante_NDeFactura", StringUtil.LTrimStr( (decimal)(AV66filtro_TpComprovante_NDeFactura), 3, 0));
         AV47filtro_TpComprovante_eRemito = AV95SDTFiltros.gxTpr_Tpcomprovanteeremito;
         AssignAttri("", false, "AV47filtro_TpComprovante_eRemito", StringUtil.LTrimStr( (decimal)(AV47filtro_TpComprovante_eRemito), 3, 0));
         AV52filtro_TpComprovante_eResguardo = AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardo;
         AssignAttri("", false, "AV52filtro_TpComprovante_eResguardo", StringUtil.LTrimStr( (decimal)(AV52filtro_TpComprovante_eResguardo), 3, 0));
         // The e-Boleta entries (base, NC, ND) were restored after the other base types but use
         // the same 3-digit format.
         AV134filtro_TpComprovante_eBoleta = AV95SDTFiltros.gxTpr_Tpcomprovanteeboleta;
         AssignAttri("", false, "AV134filtro_TpComprovante_eBoleta", StringUtil.LTrimStr( (decimal)(AV134filtro_TpComprovante_eBoleta), 3, 0));
         AV136filtro_TpComprovante_NCeBoleta = AV95SDTFiltros.gxTpr_Tpcomprovantenceboleta;
         AssignAttri("", false, "AV136filtro_TpComprovante_NCeBoleta", StringUtil.LTrimStr( (decimal)(AV136filtro_TpComprovante_NCeBoleta), 3, 0));
         AV137filtro_TpComprovante_NDeBoleta = AV95SDTFiltros.gxTpr_Tpcomprovantendeboleta;
         AssignAttri("", false, "AV137filtro_TpComprovante_NDeBoleta", StringUtil.LTrimStr( (decimal)(AV137filtro_TpComprovante_NDeBoleta), 3, 0));
         // Exp entries exist for e-Factura (base, NC, ND) and e-Remito (base only). There is no
         // Exp entry for e-Ticket or e-Boleta.
         AV45filtro_TpComprovante_eFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturaexp;
         AssignAttri("", false, "AV45filtro_TpComprovante_eFacturaExp", StringUtil.LTrimStr( (decimal)(AV45filtro_TpComprovante_eFacturaExp), 3, 0));
         AV62filtro_TpComprovante_NCeFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturaexp;
         AssignAttri("", false, "AV62filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrimStr( (decimal)(AV62filtro_TpComprovante_NCeFacturaExp), 3, 0));
         AV68filtro_TpComprovante_NDeFacturaExp = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturaexp;
         AssignAttri("", false, "AV68filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrimStr( (decimal)(AV68filtro_TpComprovante_NDeFacturaExp), 3, 0));
         AV50filtro_TpComprovante_eRemitoExp = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitoexp;
         AssignAttri("", false, "AV50filtro_TpComprovante_eRemitoExp", StringUtil.LTrimStr( (decimal)(AV50filtro_TpComprovante_eRemitoExp), 3, 0));
         // The CtaAj entries cover e-Ticket and e-Factura, each with base, NC and ND forms. All
         // six use the same 3-digit format.
         AV106filtro_TpComprovante_eTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketctaaj;
         AssignAttri("", false, "AV106filtro_TpComprovante_eTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV106filtro_TpComprovante_eTicketCtaAj), 3, 0));
         AV107filtro_TpComprovante_NCeTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketctaaj;
         AssignAttri("", false, "AV107filtro_TpComprovante_NCeTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV107filtro_TpComprovante_NCeTicketCtaAj), 3, 0));
         AV108filtro_TpComprovante_NDeTicketCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketctaaj;
         AssignAttri("", false, "AV108filtro_TpComprovante_NDeTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV108filtro_TpComprovante_NDeTicketCtaAj), 3, 0));
         AV109filtro_TpComprovante_eFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturactaaj;
         AssignAttri("", false, "AV109filtro_TpComprovante_eFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV109filtro_TpComprovante_eFacturaCtaAj), 3, 0));
         AV110filtro_TpComprovante_NCeFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturactaaj;
         AssignAttri("", false, "AV110filtro_TpComprovante_NCeFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV110filtro_TpComprovante_NCeFacturaCtaAj), 3, 0));
         AV111filtro_TpComprovante_NDeFacturaCtaAj = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturactaaj;
         AssignAttri("", false, "AV111filtro_TpComprovante_NDeFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV111filtro_TpComprovante_NDeFacturaCtaAj), 3, 0));
         // The "Cnt" group repeats the document-type set for its own property family: base, Exp,
         // CtaAj and Boleta with their NC and ND variants. Each property maps to a distinct
         // variable, so changing one group leaves the other untouched.
         AV57filtro_TpComprovante_eTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         AssignAttri("", false, "AV57filtro_TpComprovante_eTicketCnt", StringUtil.LTrimStr( (decimal)(AV57filtro_TpComprovante_eTicketCnt), 3, 0));
         AV65filtro_TpComprovante_NCeTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         AssignAttri("", false, "AV65filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrimStr( (decimal)(AV65filtro_TpComprovante_NCeTicketCnt), 3, 0));
         AV71filtro_TpComprovante_NDeTicketCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         AssignAttri("", false, "AV71filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrimStr( (decimal)(AV71filtro_TpComprovante_NDeTicketCnt), 3, 0));
         AV44filtro_TpComprovante_eFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         AssignAttri("", false, "AV44filtro_TpComprovante_eFacturaCnt", StringUtil.LTrimStr( (decimal)(AV44filtro_TpComprovante_eFacturaCnt), 3, 0));
         AV61filtro_TpComprovante_NCeFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         AssignAttri("", false, "AV61filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV61filtro_TpComprovante_NCeFacturaCnt), 3, 0));
         AV67filtro_TpComprovante_NDeFacturaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         AssignAttri("", false, "AV67filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV67filtro_TpComprovante_NDeFacturaCnt), 3, 0));
         AV49filtro_TpComprovante_eRemitoCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         AssignAttri("", false, "AV49filtro_TpComprovante_eRemitoCnt", StringUtil.LTrimStr( (decimal)(AV49filtro_TpComprovante_eRemitoCnt), 3, 0));
         AV54filtro_TpComprovante_eResguardoCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         AssignAttri("", false, "AV54filtro_TpComprovante_eResguardoCnt", StringUtil.LTrimStr( (decimal)(AV54filtro_TpComprovante_eResguardoCnt), 3, 0));
         AV46filtro_TpComprovante_eFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturaexpcnt;
         AssignAttri("", false, "AV46filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV46filtro_TpComprovante_eFacturaExpCnt), 3, 0));
         AV63filtro_TpComprovante_NCeFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturaexpcnt;
         AssignAttri("", false, "AV63filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
         AV69filtro_TpComprovante_NDeFacturaExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturaexpcnt;
         AssignAttri("", false, "AV69filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
         AV51filtro_TpComprovante_eRemitoExpCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeremitoexpcnt;
         AssignAttri("", false, "AV51filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrimStr( (decimal)(AV51filtro_TpComprovante_eRemitoExpCnt), 3, 0));
         // The CtaAj Cnt entries mirror the six CtaAj entries above, one for one, with the same
         // 3-digit format.
         AV112filtro_TpComprovante_eTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeticketctaajcnt;
         AssignAttri("", false, "AV112filtro_TpComprovante_eTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV112filtro_TpComprovante_eTicketCtaAjCnt), 3, 0));
         AV113filtro_TpComprovante_NCeTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceticketctaajcnt;
         AssignAttri("", false, "AV113filtro_TpComprovante_NCeTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV113filtro_TpComprovante_NCeTicketCtaAjCnt), 3, 0));
         AV114filtro_TpComprovante_NDeTicketCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeticketctaajcnt;
         AssignAttri("", false, "AV114filtro_TpComprovante_NDeTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV114filtro_TpComprovante_NDeTicketCtaAjCnt), 3, 0));
         AV115filtro_TpComprovante_eFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteefacturactaajcnt;
         AssignAttri("", false, "AV115filtro_TpComprovante_eFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV115filtro_TpComprovante_eFacturaCtaAjCnt), 3, 0));
         AV116filtro_TpComprovante_NCeFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantencefacturactaajcnt;
         AssignAttri("", false, "AV116filtro_TpComprovante_NCeFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV116filtro_TpComprovante_NCeFacturaCtaAjCnt), 3, 0));
         AV117filtro_TpComprovante_NDeFacturaCtaAjCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendefacturactaajcnt;
         AssignAttri("", false, "AV117filtro_TpComprovante_NDeFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV117filtro_TpComprovante_NDeFacturaCtaAjCnt), 3, 0));
         // The Boleta Cnt entries (base, NC, ND) are the last numeric type codes restored in this
         // routine.
         AV135filtro_TpComprovante_eBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         AssignAttri("", false, "AV135filtro_TpComprovante_eBoletaCnt", StringUtil.LTrimStr( (decimal)(AV135filtro_TpComprovante_eBoletaCnt), 3, 0));
         AV138filtro_TpComprovante_NCeBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         AssignAttri("", false, "AV138filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV138filtro_TpComprovante_NCeBoletaCnt), 3, 0));
         AV139filtro_TpComprovante_NDeBoletaCnt = AV95SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
         AssignAttri("", false, "AV139filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV139filtro_TpComprovante_NDeBoletaCnt), 3, 0));
         // The group filters (normal, contingency, credit note, debit note, export, third-party
         // account) are published without formatting, like the other flags.
         AV72filtro_TpComprovante_Normal = AV95SDTFiltros.gxTpr_Tpcomprovantenormal;
         AssignAttri("", false, "AV72filtro_TpComprovante_Normal", AV72filtro_TpComprovante_Normal);
         AV40filtro_TpComprovante_Contingencia = AV95SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         AssignAttri("", false, "AV40filtro_TpComprovante_Contingencia", AV40filtro_TpComprovante_Contingencia);
         AV74filtro_TpComprovante_NotaCredito = AV95SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         AssignAttri("", false, "AV74filtro_TpComprovante_NotaCredito", AV74filtro_TpComprovante_NotaCredito);
         AV76filtro_TpComprovante_NotaDebito = AV95SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         AssignAttri("", false, "AV76filtro_TpComprovante_NotaDebito", AV76filtro_TpComprovante_NotaDebito);
         AV58filtro_TpComprovante_Exportacion = AV95SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         AssignAttri("", false, "AV58filtro_TpComprovante_Exportacion", AV58filtro_TpComprovante_Exportacion);
         AV119filtro_TpComprovante_CuentaAjena = AV95SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         AssignAttri("", false, "AV119filtro_TpComprovante_CuentaAjena", AV119filtro_TpComprovante_CuentaAjena);
         // The "_Tela" copies of the six group filters are restored separately from the values at
         // 152–163. The two sets are read from different properties, so they can hold different
         // values.
         AV73filtro_TpComprovante_Normal_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         AssignAttri("", false, "AV73filtro_TpComprovante_Normal_Tela", AV73filtro_TpComprovante_Normal_Tela);
         AV41filtro_TpComprovante_Contingencia_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         AssignAttri("", false, "AV41filtro_TpComprovante_Contingencia_Tela", AV41filtro_TpComprovante_Contingencia_Tela);
         AV75filtro_TpComprovante_NotaCredito_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         AssignAttri("", false, "AV75filtro_TpComprovante_NotaCredito_Tela", AV75filtro_TpComprovante_NotaCredito_Tela);
         AV77filtro_TpComprovante_NotaDebito_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         AssignAttri("", false, "AV77filtro_TpComprovante_NotaDebito_Tela", AV77filtro_TpComprovante_NotaDebito_Tela);
         AV59filtro_TpComprovante_Exportacion_Tela = AV95SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         AssignAttri("", false, "AV59filtro_TpComprovante_Exportacion_Tela", AV59filtro_TpComprovante_Exportacion_Tela);
         AV118filtro_TpComprovante_CuentaAjena_Tela = AV95SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         AssignAttri("", false, "AV118filtro_TpComprovante_CuentaAjena_Tela", AV118filtro_TpComprovante_CuentaAjena_Tela);
         // The amount-to-pay range is passed to LTrimStr without a cast, with a width of 18 and 2
         // decimals. For example, 1500.5 is sent as "1500.50", and 0 as "0.00".
         AV130CFETotMntPagar = AV95SDTFiltros.gxTpr_Cfetotmntpagar;
         AssignAttri("", false, "AV130CFETotMntPagar", StringUtil.LTrimStr( AV130CFETotMntPagar, 18, 2));
         AV129CFETotMntPagarFinal = AV95SDTFiltros.gxTpr_Cfetotmntpagarfinal;
         AssignAttri("", false, "AV129CFETotMntPagarFinal", StringUtil.LTrimStr( AV129CFETotMntPagarFinal, 18, 2));
         // The currency filter is a string and is published as it is, without formatting.
         AV131CFETotTipMoeda = AV95SDTFiltros.gxTpr_Cfetottipmoeda;
         AssignAttri("", false, "AV131CFETotTipMoeda", AV131CFETotTipMoeda);
         // S182 runs only after every filter variable and its client value has been restored, so
         // it sees the complete restored filter state.
         S182( ) ;
         // The returnInSub check is the last statement, so returning here skips nothing else in
         // S112. It ends the routine at once when S182 has set the flag.
         if (returnInSub) return;
      }
	}
}
