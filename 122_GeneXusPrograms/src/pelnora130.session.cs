/*
 * Restores a saved set of document search filters from the web session and turns it into page
 * variables and read-only summary captions. S122 loads the stored filter structure, copies each
 * field into a page-level variable and publishes many of them to the client. It falls back to date
 * mode 2 when none was stored, then runs S252 and S282. S192 reads those same shared variables and
 * builds formatted label captions for the dates, number range, recipient, point of sale, amount
 * range, currency and reference. Both routines reset returnInSub on entry, and callers use that
 * flag to stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Forms;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Json;
namespace GeneXus.Programs {
   public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the filter summary from the current filter variables. Each caption is first stored
      /// in its page field and then pushed to the matching label with AssignProp. The routine has
      /// no early exit and does not change any filter variable, so running it more than once gives
      /// the same captions for the same inputs.
      /// </summary>
      protected void S192( )
      {
         /* 'CARREGARLABELFILTROSDEPOIS' Routine */
         returnInSub = false;
         lblFildatainitext_Caption = context.localUtil.DToC( AV201filtro_DataInicial, 2, "/");
         // AssignProp sends the new Caption to the client-side label named by its internal name.
         // Setting only the field would leave the rendered label showing its earlier text.
         AssignProp("", false, lblFildatainitext_Internalname, "Caption", lblFildatainitext_Caption, true);
         lblFildatafimtext_Caption = context.localUtil.DToC( AV202filtro_DataFinal, 2, "/");
         AssignProp("", false, lblFildatafimtext_Internalname, "Caption", lblFildatafimtext_Caption, true);
         // A value of exactly 1 selects the emission-date wording. Any other value gets the
         // signature-date wording, including the 2 that S122 substitutes when no mode was stored.
         if ( AV34FilDatEmiAss == 1 )
         {
            lblFildataini_Caption = "Emisión Inicial: ";
            AssignProp("", false, lblFildataini_Internalname, "Caption", lblFildataini_Caption, true);
            lblFildatafim_Caption = "Emisión Final: ";
            AssignProp("", false, lblFildatafim_Internalname, "Caption", lblFildatafim_Caption, true);
         }
         else
         {
            lblFildataini_Caption = "Firma Inicial: ";
            AssignProp("", false, lblFildataini_Internalname, "Caption", lblFildataini_Caption, true);
            lblFildatafim_Caption = "Firma Final: ";
            AssignProp("", false, lblFildatafim_Internalname, "Caption", lblFildatafim_Caption, true);
         }
         lblFilnroinitext_Caption = StringUtil.Str( (decimal)(AV198filtro_CFENumeroInicial), 7, 0);
         AssignProp("", false, lblFilnroinitext_Internalname, "Caption", lblFilnroinitext_Caption, true);
         lblFilnrofimtext_Caption = StringUtil.Str( (decimal)(AV199filtro_CFENumeroFim), 7, 0);
         AssignProp("", false, lblFilnrofimtext_Internalname, "Caption", lblFilnrofimtext_Caption, true);
         // Names longer than 45 characters are cut to their first 40 characters plus "...". A
         // 50-character name therefore becomes a 43-character caption, while a name of exactly 45
         // characters is shown whole. Substring starts at position 1.
         if ( StringUtil.Len( AV204filtro_CFERcpRazSocial) > 45 )
         {
            lblFilrazsocialtext_Caption = StringUtil.Substring( AV204filtro_CFERcpRazSocial, 1, 40) + "...";
            AssignProp("", false, lblFilrazsocialtext_Internalname, "Caption", lblFilrazsocialtext_Caption, true);
         }
         else
         {
            lblFilrazsocialtext_Caption = AV204filtro_CFERcpRazSocial;
            AssignProp("", false, lblFilrazsocialtext_Internalname, "Caption", lblFilrazsocialtext_Caption, true);
         }
         lblFilnrodoctext_Caption = AV205filtro_CFERcpNroDocumento;
         AssignProp("", false, lblFilnrodoctext_Internalname, "Caption", lblFilnrodoctext_Caption, true);
         lblFilserietext_Caption = AV197filtro_CFESerie;
         AssignProp("", false, lblFilserietext_Internalname, "Caption", lblFilserietext_Caption, true);
         if ( ! (0==AV206filtro_CFEPdeCodigo) )
         {
            // RTrim before the emptiness check makes a nickname of only spaces count as blank.
            // Such a nickname produces the short form without the " - " suffix.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CFEPdeApodo)) )
            {
               // The code is converted with Str at width 10 and then trimmed, so code 12 gives
               // "PDE12".
               lblFilpdetext_Caption = "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
               AssignProp("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption, true);
            }
            else
            {
               // With code 12 and nickname "Centro" the caption becomes "PDE12 - Centro".
               lblFilpdetext_Caption = "PDE" + StringUtil.Trim( StringUtil.Str( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0)) + " - " + AV13CFEPdeApodo;
               AssignProp("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption, true);
            }
         }
         else
         {
            lblFilpdetext_Caption = "";
            AssignProp("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption, true);
         }
         lblFilmntinitext_Caption = context.localUtil.Format( AV208filtro_CFETotMntGridInicial, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         AssignProp("", false, lblFilmntinitext_Internalname, "Caption", lblFilmntinitext_Caption, true);
         lblFilmntfimtext_Caption = context.localUtil.Format( AV209filtro_CFETotMntGridFinal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         AssignProp("", false, lblFilmntfimtext_Internalname, "Caption", lblFilmntfimtext_Caption, true);
         lblFilmoedatext_Caption = AV210filtro_CFETotTipMoeda;
         AssignProp("", false, lblFilmoedatext_Internalname, "Caption", lblFilmoedatext_Caption, true);
         // The reference is formatted at width 18 and then trimmed, so the caption holds only the
         // digits with no padding.
         lblFilnumreferenciatext_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
         AssignProp("", false, lblFilnumreferenciatext_Internalname, "Caption", lblFilnumreferenciatext_Caption, true);
      }

      /// <summary>
      /// Restores the saved search filters from the session key "FENMEROFiltros" into page
      /// variables, publishes most of them to the client, then runs S252 and S282. S192 reads these
      /// same variables to build the filter summary, so it only shows restored values when it runs
      /// after this routine.
      /// </summary>
      protected void S122( )
      {
         /* 'OBTERVARIAVEISDASESSION' Routine */
         returnInSub = false;
         // FromXml fills AV117SDTFiltros from whatever the session holds under "FENMEROFiltros".
         // Every assignment below copies a field from that structure, so a key that is absent or
         // has no filters leaves the structure's own field values behind.
         AV117SDTFiltros.FromXml(AV122WebSession.Get("FENMEROFiltros"), null, "", "");
         AV198filtro_CFENumeroInicial = AV117SDTFiltros.gxTpr_Cfenumero;
         // AssignAttri publishes the variable to the client as text. LTrimStr with width 7 and no
         // decimals matches the width S192 uses for the same value.
         AssignAttri("", false, "AV198filtro_CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV198filtro_CFENumeroInicial), 7, 0));
         AV199filtro_CFENumeroFim = AV117SDTFiltros.gxTpr_Cfenumerofim;
         AssignAttri("", false, "AV199filtro_CFENumeroFim", StringUtil.LTrimStr( (decimal)(AV199filtro_CFENumeroFim), 7, 0));
         AV197filtro_CFESerie = AV117SDTFiltros.gxTpr_Cfeserie;
         AssignAttri("", false, "AV197filtro_CFESerie", AV197filtro_CFESerie);
         AV204filtro_CFERcpRazSocial = AV117SDTFiltros.gxTpr_Cfercprazsocial;
         AssignAttri("", false, "AV204filtro_CFERcpRazSocial", AV204filtro_CFERcpRazSocial);
         AV205filtro_CFERcpNroDocumento = AV117SDTFiltros.gxTpr_Cfercpnrodocumento;
         AssignAttri("", false, "AV205filtro_CFERcpNroDocumento", AV205filtro_CFERcpNroDocumento);
         // Dates are published in the "99/99/9999" picture. S192 builds its own captions from
         // these variables with DToC rather than from this text.
         AV201filtro_DataInicial = AV117SDTFiltros.gxTpr_Dataini;
         AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
         AV202filtro_DataFinal = AV117SDTFiltros.gxTpr_Datafim;
         AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
         AV206filtro_CFEPdeCodigo = AV117SDTFiltros.gxTpr_Pdecodigo;
         AssignAttri("", false, "AV206filtro_CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV206filtro_CFEPdeCodigo), 10, 0));
         AV13CFEPdeApodo = AV117SDTFiltros.gxTpr_Pdeapodo;
         AssignAttri("", false, "AV13CFEPdeApodo", AV13CFEPdeApodo);
         // Each status flag is published with Str at width 1 and no decimals, so the client
         // receives a single-character value.
         AV41filtro_StatusCFE1 = AV117SDTFiltros.gxTpr_Statuscfe1;
         AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
         AV42filtro_StatusCFE2 = AV117SDTFiltros.gxTpr_Statuscfe2;
         AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
         AV43filtro_StatusCFE3 = AV117SDTFiltros.gxTpr_Statuscfe3;
         AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
         AV44filtro_StatusCFE4 = AV117SDTFiltros.gxTpr_Statuscfe4;
         AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
         AV45filtro_StatusCFE5 = AV117SDTFiltros.gxTpr_Statuscfe5;
         AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
         AV46filtro_StatusCFE6 = AV117SDTFiltros.gxTpr_Statuscfe6;
         AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
         AV47filtro_StatusCFE8 = AV117SDTFiltros.gxTpr_Statuscfe8;
         AssignAttri("", false, "AV47filtro_StatusCFE8", StringUtil.Str( (decimal)(AV47filtro_StatusCFE8), 1, 0));
         // Of the restored values, only status flag 8 also gets a hidden field. That field holds a
         // signed token computed from the value formatted with "9", so a value posted back can
         // later be checked against it.
         GxWebStd.gx_hidden_field( context, "gxhash_vFILTRO_STATUSCFE8", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV47filtro_StatusCFE8), "9"), context));
         AV48filtro_StatusCFE9 = AV117SDTFiltros.gxTpr_Statuscfe9;
         AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
         AV35Filtro_NecessitaInteracao = AV117SDTFiltros.gxTpr_Necessitainteracao;
         AssignAttri("", false, "AV35Filtro_NecessitaInteracao", AV35Filtro_NecessitaInteracao);
         AV268filtro_StatusEmitidos = AV117SDTFiltros.gxTpr_Filtro_statusemitidos;
         AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
         AV269filtro_StatusPendentes = AV117SDTFiltros.gxTpr_Filtro_statuspendentes;
         AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
         // The acknowledgement status values are published with LTrimStr at width 2, so they are
         // sent as trimmed text of up to two digits.
         AV37filtro_StatusAcuseEnviado = AV117SDTFiltros.gxTpr_Cfestatusacuseenviado;
         AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
         AV39filtro_StatusAcuseRecebidoPorReceptor = AV117SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor;
         AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
         AV36filtro_StatusAcuseConfirmado = AV117SDTFiltros.gxTpr_Cfestatusacuseconfirmado;
         AssignAttri("", false, "AV36filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV36filtro_StatusAcuseConfirmado), 2, 0));
         AV40filtro_StatusAcuseRejeitado = AV117SDTFiltros.gxTpr_Cfestatusacuserejeitado;
         AssignAttri("", false, "AV40filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV40filtro_StatusAcuseRejeitado), 2, 0));
         AV38filtro_StatusAcuseNaoEnviado = AV117SDTFiltros.gxTpr_Cfestatusacusenaoenviado;
         AssignAttri("", false, "AV38filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV38filtro_StatusAcuseNaoEnviado), 2, 0));
         AV142filtro_StatusAcuseNaoEnviadoSemEmail = AV117SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail;
         AssignAttri("", false, "AV142filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
         AV69filtro_TpComprovante_eTicket_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         AssignAttri("", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
         AV309filtro_tpComprovante_eticket_Tela_MF = AV117SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         AssignAttri("", false, "AV309filtro_tpComprovante_eticket_Tela_MF", AV309filtro_tpComprovante_eticket_Tela_MF);
         AV54filtro_TpComprovante_eFactura_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteefactura_tela;
         AssignAttri("", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
         AV61filtro_TpComprovante_eRemito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeremito_tela;
         AssignAttri("", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
         AV66filtro_TpComprovante_eResguardo_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela;
         AssignAttri("", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
         AV132filtro_tpComprovante_eBoleta_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela;
         AssignAttri("", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
         AV68filtro_TpComprovante_eTicket = AV117SDTFiltros.gxTpr_Tpcomprovanteeticket;
         AV81filtro_TpComprovante_NCeTicket = AV117SDTFiltros.gxTpr_Tpcomprovantenceticket;
         AV91filtro_TpComprovante_NDeTicket = AV117SDTFiltros.gxTpr_Tpcomprovantendeticket;
         AV53filtro_TpComprovante_eFactura = AV117SDTFiltros.gxTpr_Tpcomprovanteefactura;
         AV75filtro_TpComprovante_NCeFactura = AV117SDTFiltros.gxTpr_Tpcomprovantencefactura;
         AV85filtro_TpComprovante_NDeFactura = AV117SDTFiltros.gxTpr_Tpcomprovantendefactura;
         AV60filtro_TpComprovante_eRemito = AV117SDTFiltros.gxTpr_Tpcomprovanteeremito;
         AV65filtro_TpComprovante_eResguardo = AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardo;
         AV133filtro_TpComprovante_eBoleta = AV117SDTFiltros.gxTpr_Tpcomprovanteeboleta;
         AV135filtro_TpComprovante_NCeBoleta = AV117SDTFiltros.gxTpr_Tpcomprovantenceboleta;
         AV136filtro_TpComprovante_NDeBoleta = AV117SDTFiltros.gxTpr_Tpcomprovantendeboleta;
         AV58filtro_TpComprovante_eFacturaExp = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturaexp;
         AV79filtro_TpComprovante_NCeFacturaExp = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturaexp;
         AV89filtro_TpComprovante_NDeFacturaExp = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturaexp;
         AV63filtro_TpComprovante_eRemitoExp = AV117SDTFiltros.gxTpr_Tpcomprovanteeremitoexp;
         AV71filtro_TpComprovante_eTicketCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovanteeticketctaaj;
         AV83filtro_TpComprovante_NCeTicketCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovantenceticketctaaj;
         AV93filtro_TpComprovante_NDeTicketCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovantendeticketctaaj;
         AV56filtro_TpComprovante_eFacturaCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturactaaj;
         AV77filtro_TpComprovante_NCeFacturaCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturactaaj;
         AV87filtro_TpComprovante_NDeFacturaCtaAj = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturactaaj;
         AV70filtro_TpComprovante_eTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         AV82filtro_TpComprovante_NCeTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         AV92filtro_TpComprovante_NDeTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         AV55filtro_TpComprovante_eFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         AV76filtro_TpComprovante_NCeFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         AV86filtro_TpComprovante_NDeFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         AV62filtro_TpComprovante_eRemitoCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         AV67filtro_TpComprovante_eResguardoCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         AV59filtro_TpComprovante_eFacturaExpCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturaexpcnt;
         AV80filtro_TpComprovante_NCeFacturaExpCnt = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturaexpcnt;
         AV90filtro_TpComprovante_NDeFacturaExpCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturaexpcnt;
         AV64filtro_TpComprovante_eRemitoExpCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeremitoexpcnt;
         AV72filtro_TpComprovante_eTicketCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeticketctaajcnt;
         AV84filtro_TpComprovante_NCeTicketCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovantenceticketctaajcnt;
         AV94filtro_TpComprovante_NDeTicketCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendeticketctaajcnt;
         AV57filtro_TpComprovante_eFacturaCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturactaajcnt;
         AV78filtro_TpComprovante_NCeFacturaCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturactaajcnt;
         AV88filtro_TpComprovante_NDeFacturaCtaAjCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturactaajcnt;
         AV134filtro_TpComprovante_eBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         AV137filtro_TpComprovante_NCeBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         AV138filtro_TpComprovante_NDeBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
         AV95filtro_TpComprovante_Normal = AV117SDTFiltros.gxTpr_Tpcomprovantenormal;
         AV49filtro_TpComprovante_Contingencia = AV117SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         AV97filtro_TpComprovante_NotaCredito = AV117SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         AV99filtro_TpComprovante_NotaDebito = AV117SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         AV73filtro_TpComprovante_Exportacion = AV117SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         AV51filtro_TpComprovante_CuentaAjena = AV117SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         // The screen-level type flags from here on are published one by one. The credit-note and
         // debit-note subgroups each have their own normal, contingency, export and
         // third-party-account variants.
         AV96filtro_TpComprovante_Normal_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         AssignAttri("", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
         AV50filtro_TpComprovante_Contingencia_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         AssignAttri("", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
         AV98filtro_TpComprovante_NotaCredito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         AssignAttri("", false, "AV98filtro_TpComprovante_NotaCredito_Tela", AV98filtro_TpComprovante_NotaCredito_Tela);
         AV276filtro_TpComprovante_Normal_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela;
         AssignAttri("", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
         AV270filtro_TpComprovante_Contingencia_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela;
         AssignAttri("", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
         AV274filtro_TpComprovante_Exportacion_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela;
         AssignAttri("", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
         AV272filtro_TpComprovante_CuentaAjena_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela;
         AssignAttri("", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
         AV100filtro_TpComprovante_NotaDebito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         AV277filtro_TpComprovante_Normal_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela;
         AssignAttri("", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
         AV271filtro_TpComprovante_Contingencia_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela;
         AssignAttri("", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
         AV275filtro_TpComprovante_Exportacion_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela;
         AssignAttri("", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
         AV273filtro_TpComprovante_CuentaAjena_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela;
         AssignAttri("", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
         AV74filtro_TpComprovante_Exportacion_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         AssignAttri("", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
         AV52filtro_TpComprovante_CuentaAjena_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         AssignAttri("", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
         // The two _MF screen flags are restored from their own dedicated fields in the structure.
         AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = AV117SDTFiltros.gxTpr_Tpcomprovante_pagocuentater_tela_mf;
         AssignAttri("", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
         AV354filtro_tpComprovante_reciboEletronico_Tela_MF = AV117SDTFiltros.gxTpr_Tpcomprovante_reciboeletronico_tela_mf;
         AssignAttri("", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
         // The amount range comes from the structure's payable-total fields. It is published at
         // width 18 with 2 decimals, and S192 reformats it with its own picture for the summary.
         AV208filtro_CFETotMntGridInicial = AV117SDTFiltros.gxTpr_Cfetotmntpagar;
         AssignAttri("", false, "AV208filtro_CFETotMntGridInicial", StringUtil.LTrimStr( AV208filtro_CFETotMntGridInicial, 18, 2));
         AV209filtro_CFETotMntGridFinal = AV117SDTFiltros.gxTpr_Cfetotmntpagarfinal;
         AssignAttri("", false, "AV209filtro_CFETotMntGridFinal", StringUtil.LTrimStr( AV209filtro_CFETotMntGridFinal, 18, 2));
         AV210filtro_CFETotTipMoeda = AV117SDTFiltros.gxTpr_Cfetottipmoeda;
         AssignAttri("", false, "AV210filtro_CFETotTipMoeda", AV210filtro_CFETotTipMoeda);
         // The reference is published at width 18 with no decimals, matching the width S192 uses
         // before trimming.
         AV200filtro_CFENumReferencia = AV117SDTFiltros.gxTpr_Cfenumreferencia;
         AssignAttri("", false, "AV200filtro_CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV200filtro_CFENumReferencia), 18, 0));
         // The integration-type flags are published as single characters, in the same way as the
         // status flags.
         AV211filtro_TipIntWebService = AV117SDTFiltros.gxTpr_Tipintwebservice;
         AssignAttri("", false, "AV211filtro_TipIntWebService", StringUtil.Str( (decimal)(AV211filtro_TipIntWebService), 1, 0));
         AV219filtro_TipIntCBD = AV117SDTFiltros.gxTpr_Tipintcbd;
         AssignAttri("", false, "AV219filtro_TipIntCBD", StringUtil.Str( (decimal)(AV219filtro_TipIntCBD), 1, 0));
         AV214filtro_TipIntDigitacao = AV117SDTFiltros.gxTpr_Tipintdigitacao;
         AssignAttri("", false, "AV214filtro_TipIntDigitacao", StringUtil.Str( (decimal)(AV214filtro_TipIntDigitacao), 1, 0));
         AV215filtro_TipIntEmissaoOffline = AV117SDTFiltros.gxTpr_Tipintemissaooffline;
         AssignAttri("", false, "AV215filtro_TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV215filtro_TipIntEmissaoOffline), 1, 0));
         AV216filtro_TipIntImportado = AV117SDTFiltros.gxTpr_Tipintimportado;
         AssignAttri("", false, "AV216filtro_TipIntImportado", StringUtil.Str( (decimal)(AV216filtro_TipIntImportado), 1, 0));
         AV348filtro_TipIntMobile = AV117SDTFiltros.gxTpr_Tipintmobile;
         AssignAttri("", false, "AV348filtro_TipIntMobile", StringUtil.Str( (decimal)(AV348filtro_TipIntMobile), 1, 0));
         // The quick date-range options are restored together, and each is published as it is.
         // Nothing here checks that only one of them is set.
         AV262isDiaEnCurso = AV117SDTFiltros.gxTpr_Isdiaencurso;
         AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
         AV263isUnaSemana = AV117SDTFiltros.gxTpr_Isunasemana;
         AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
         AV264isDosSemanas = AV117SDTFiltros.gxTpr_Isdossemanas;
         AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
         AV265isUltimos30Dias = AV117SDTFiltros.gxTpr_Isultimos30dias;
         AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
         AV244isDocumentosRecentes = AV117SDTFiltros.gxTpr_Isdocumentosrecentes;
         AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
         AV266isPersonalizado = AV117SDTFiltros.gxTpr_Ispersonalizado;
         AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
         // The date-filter flag is restored but not published in this routine.
         AV104isFiltroData = AV117SDTFiltros.gxTpr_Isfiltrodata;
         // The stored date mode is published first and may be republished just below. The client
         // ends with whichever value was sent last.
         AV34FilDatEmiAss = AV117SDTFiltros.gxTpr_Fildatemiass;
         AssignAttri("", false, "AV34FilDatEmiAss", StringUtil.Str( (decimal)(AV34FilDatEmiAss), 1, 0));
         // A stored 0 means no mode was chosen, so the mode becomes 2. S192 then shows the
         // signature-date wording rather than the emission-date wording.
         if ( 0 == AV34FilDatEmiAss )
         {
            AV34FilDatEmiAss = 2;
            AssignAttri("", false, "AV34FilDatEmiAss", StringUtil.Str( (decimal)(AV34FilDatEmiAss), 1, 0));
         }
         // S252 and S282 run only after every filter variable has been restored, so they see the
         // restored values rather than the earlier ones.
         S252( ) ;
         // returnInSub is checked after each call. If S252 sets it, S282 is skipped and this
         // routine returns at once.
         if (returnInSub) return;
         S282( ) ;
         if (returnInSub) return;
      }

   }

}
