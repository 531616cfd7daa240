/*
 * Part of the fenmero web screen class: it packs the screen's filter variables into one
 * SdtSDTFiltros object, runs pnuc104 on that object, and copies the results back into the screen
 * variables and the Ajax response. All of this works on state held in the class's AV fields, so
 * every filter value a user enters reaches S132 through those fields rather than through
 * parameters. The order is fixed: every field is set before pnuc104 runs, every read-back happens
 * after it, and the session copy is written last. S202 then runs, with returnInSub checked
 * afterwards.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Model;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// Front End Programs
   /// </summary>
   public partial class fenmero : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gathers every filter on the screen into one SDTFiltros object and has pnuc104 normalise
      /// it. It then writes the derived document-type selections back to the screen variables and
      /// the client, and stores the filter set in the session under "FENMEROFiltros".
      /// </summary>
      protected void S132( )
      {
         // A fresh object is built on every call, so nothing from an earlier run of S132 carries
         // over. Any property this method does not assign keeps the default that SdtSDTFiltros
         // gives it.
         AV50SDTFiltros = new SdtSDTFiltros(context);
         // Each property assignment below is followed by a call that reports the whole
         // AV50SDTFiltros object to the Ajax response under the same name. A new filter should
         // follow this pattern so the client is told about the object after the new property is
         // set.
         AV50SDTFiltros.gxTpr_Cfenumero = AV22CfeNumero;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The two number filters are copied exactly as entered. This method does not compare them
         // with each other, so an end value below the start value, or an empty value, reaches
         // pnuc104 unchanged.
         AV50SDTFiltros.gxTpr_Cfenumerofim = AV56CfeNumeroFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // Series, type, receiver name and receiver document are plain copies of the screen
         // values. No trimming or validation happens here.
         AV50SDTFiltros.gxTpr_Cfeserie = AV23CfeSerie;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfetipo = AV24CfeTipo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfercprazsocial = AV25CFErcpRazSocial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The receiver document filter comes from AV187CFERcpNroDocumento. Its number sits far
         // from the neighbouring AV2x fields, which matters when searching for where it is set.
         AV50SDTFiltros.gxTpr_Cfercpnrodocumento = AV187CFERcpNroDocumento;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The two date bounds are copied before the empty-date test below. The object therefore
         // carries the raw dates even when that test finds no date filter.
         AV50SDTFiltros.gxTpr_Dataini = AV27DataIni;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Datafim = AV28DataFim;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // A date counts as absent only when it equals DateTime.MinValue. The flag is false only
         // if both bounds are absent. For example, with DataIni set to a real date and DataFim
         // left at MinValue, the test fails and the flag becomes true.
         if ( (DateTime.MinValue==AV27DataIni) && (DateTime.MinValue==AV28DataFim) )
         {
            // The flag is a screen variable as well as an object property, so it is sent to the
            // client in both branches. That keeps the screen value in step with what the object
            // receives.
            AV108isFiltroData = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108isFiltroData", AV108isFiltroData);
         }
         else
         {
            AV108isFiltroData = true;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108isFiltroData", AV108isFiltroData);
         }
         // This line has to stay after the if/else. Moving it above would copy the previous value
         // of AV108isFiltroData into the object instead of the one just computed.
         AV50SDTFiltros.gxTpr_Isfiltrodata = AV108isFiltroData;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // AV148FilDatEmiAss is copied with no link to the date test above. Setting it alone does
         // not make AV108isFiltroData true.
         AV50SDTFiltros.gxTpr_Fildatemiass = AV148FilDatEmiAss;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The status flags are copied one for one from the AV38 to AV57 screen variables into
         // properties Statuscfe1 to Statuscfe9. Only the properties assigned here receive screen
         // values.
         AV50SDTFiltros.gxTpr_Statuscfe1 = AV38filtro_StatusCFE1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe2 = AV39filtro_StatusCFE2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe3 = AV40filtro_StatusCFE3;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe4 = AV41filtro_StatusCFE4;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe5 = AV42filtro_StatusCFE5;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe6 = AV43filtro_StatusCFE6;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe8 = AV45filtro_StatusCFE8;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Statuscfe9 = AV57filtro_StatusCFE9;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The interaction filter and the acknowledgement status filters that follow are copied
         // one for one from their screen variables. Their values are not combined or checked
         // before pnuc104 runs.
         AV50SDTFiltros.gxTpr_Necessitainteracao = AV147Filtro_NecessitaInteracao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfestatusacuseenviado = AV140filtro_StatusAcuseEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor = AV141filtro_StatusAcuseRecebidoPorReceptor;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfestatusacuseconfirmado = AV142filtro_StatusAcuseConfirmado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfestatusacuserejeitado = AV143filtro_StatusAcuseRejeitado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfestatusacusenaoenviado = AV144filtro_StatusAcuseNaoEnviado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The "not sent without email" acknowledgement filter comes from AV174, numbered apart
         // from the AV140 to AV144 group. It is still set here with the others.
         AV50SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail = AV174filtro_StatusAcuseNaoEnviadoSemEmail;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The eleven "_Tela" document-type selections are the only document-type values this
         // method writes into the object. The derived document-type properties read back after
         // pnuc104 are never set here.
         AV50SDTFiltros.gxTpr_Tpcomprovanteeticket_tela = AV84filtro_TpComprovante_eTicket_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovanteefactura_tela = AV85filtro_TpComprovante_eFactura_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovanteeremito_tela = AV86filtro_TpComprovante_eRemito_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela = AV87filtro_TpComprovante_eResguardo_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela = AV163filtro_tpComprovante_eBoleta_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // Normal, contingency, credit note, debit note, export and third-party account are the
         // second group of _Tela selections. They are also read back after the call and may come
         // back changed.
         AV50SDTFiltros.gxTpr_Tpcomprovantenormal_tela = AV102filtro_TpComprovante_Normal_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela = AV106filtro_TpComprovante_Contingencia_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela = AV103filtro_TpComprovante_NotaCredito_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela = AV104filtro_TpComprovante_NotaDebito_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela = AV105filtro_TpComprovante_Exportacion_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela = AV125filtro_TpComprovante_CuentaAjena_Tela;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The amount range and currency are copied unchanged. No conversion or rounding happens
         // at this point.
         AV50SDTFiltros.gxTpr_Cfetotmntpagar = AV133CFETotMntPagar;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfetotmntpagarfinal = AV136CFETotMntPagarFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Cfetottipmoeda = AV134CFETotTipMoeda;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // PDECodigo and PDEApodo are copied as a pair. Whatever relation exists between them is
         // handled by code this method calls, not here.
         AV50SDTFiltros.gxTpr_Pdecodigo = AV157PDECodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Pdeapodo = AV158PDEApodo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The reference number filter is a plain copy of AV178CFENumReferencia.
         AV50SDTFiltros.gxTpr_Cfenumreferencia = AV178CFENumReferencia;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // The five integration-origin filters (web service, CBD, typing, offline emission,
         // imported) are copied last, just before pnuc104 runs. Every value pnuc104 needs from
         // this method is in place by that point.
         AV50SDTFiltros.gxTpr_Tipintwebservice = AV192TipIntWebService;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tipintcbd = AV193TipIntCBD;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tipintdigitacao = AV194TipIntDigitacao;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tipintemissaooffline = AV195TipIntEmissaoOffline;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         AV50SDTFiltros.gxTpr_Tipintimportado = AV196TipIntImportado;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV50SDTFiltros", AV50SDTFiltros);
         // AV50SDTFiltros is passed by reference, so pnuc104 can change its properties or replace
         // the object. Every line after this one, the session write included, reads whatever the
         // variable holds once the call returns. Moving any read-back above this call would return
         // pre-call values.
         new pnuc104(context ).execute(ref  AV50SDTFiltros) ;
         // Each _Tela selection that was written in before the call is read back here. Values
         // pnuc104 changes are stored in the screen variable and sent to the client so the screen
         // shows them.
         AV84filtro_TpComprovante_eTicket_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84filtro_TpComprovante_eTicket_Tela", AV84filtro_TpComprovante_eTicket_Tela);
         AV85filtro_TpComprovante_eFactura_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteefactura_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85filtro_TpComprovante_eFactura_Tela", AV85filtro_TpComprovante_eFactura_Tela);
         AV86filtro_TpComprovante_eRemito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeremito_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86filtro_TpComprovante_eRemito_Tela", AV86filtro_TpComprovante_eRemito_Tela);
         AV87filtro_TpComprovante_eResguardo_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87filtro_TpComprovante_eResguardo_Tela", AV87filtro_TpComprovante_eResguardo_Tela);
         // The eBoleta read-back uses AV163, with the lower-case "tp" spelling, to match the
         // variable that was written in. A new _Tela field needs both the write-in and the
         // read-back.
         AV163filtro_tpComprovante_eBoleta_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV163filtro_tpComprovante_eBoleta_Tela", AV163filtro_tpComprovante_eBoleta_Tela);
         // The Normal to CuentaAjena _Tela values come back here the same way as the type-specific
         // ones above. They are sent unformatted, like the other non-numeric read-backs.
         AV102filtro_TpComprovante_Normal_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV102filtro_TpComprovante_Normal_Tela", AV102filtro_TpComprovante_Normal_Tela);
         AV106filtro_TpComprovante_Contingencia_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106filtro_TpComprovante_Contingencia_Tela", AV106filtro_TpComprovante_Contingencia_Tela);
         AV103filtro_TpComprovante_NotaCredito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV103filtro_TpComprovante_NotaCredito_Tela", AV103filtro_TpComprovante_NotaCredito_Tela);
         AV104filtro_TpComprovante_NotaDebito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104filtro_TpComprovante_NotaDebito_Tela", AV104filtro_TpComprovante_NotaDebito_Tela);
         AV105filtro_TpComprovante_Exportacion_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105filtro_TpComprovante_Exportacion_Tela", AV105filtro_TpComprovante_Exportacion_Tela);
         AV125filtro_TpComprovante_CuentaAjena_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV125filtro_TpComprovante_CuentaAjena_Tela", AV125filtro_TpComprovante_CuentaAjena_Tela);
         AV62filtro_TpComprovante_eTicket = AV50SDTFiltros.gxTpr_Tpcomprovanteeticket;
         // Numeric codes go to the client as text. The code is formatted with StringUtil.Str to
         // width 3 with no decimals, then LTrim drops the left padding. For example, 5 becomes "
         // 5" and then "5", while 111 stays "111".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62filtro_TpComprovante_eTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV62filtro_TpComprovante_eTicket), 3, 0)));
         AV63filtro_TpComprovante_NCeTicket = AV50SDTFiltros.gxTpr_Tpcomprovantenceticket;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63filtro_TpComprovante_NCeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV63filtro_TpComprovante_NCeTicket), 3, 0)));
         AV64filtro_TpComprovante_NDeTicket = AV50SDTFiltros.gxTpr_Tpcomprovantendeticket;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64filtro_TpComprovante_NDeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV64filtro_TpComprovante_NDeTicket), 3, 0)));
         AV65filtro_TpComprovante_eFactura = AV50SDTFiltros.gxTpr_Tpcomprovanteefactura;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65filtro_TpComprovante_eFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65filtro_TpComprovante_eFactura), 3, 0)));
         AV66filtro_TpComprovante_NCeFactura = AV50SDTFiltros.gxTpr_Tpcomprovantencefactura;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66filtro_TpComprovante_NCeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV66filtro_TpComprovante_NCeFactura), 3, 0)));
         AV67filtro_TpComprovante_NDeFactura = AV50SDTFiltros.gxTpr_Tpcomprovantendefactura;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67filtro_TpComprovante_NDeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV67filtro_TpComprovante_NDeFactura), 3, 0)));
         AV68filtro_TpComprovante_eRemito = AV50SDTFiltros.gxTpr_Tpcomprovanteeremito;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68filtro_TpComprovante_eRemito", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68filtro_TpComprovante_eRemito), 3, 0)));
         AV69filtro_TpComprovante_eResguardo = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69filtro_TpComprovante_eResguardo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69filtro_TpComprovante_eResguardo), 3, 0)));
         AV164filtro_TpComprovante_eBoleta = AV50SDTFiltros.gxTpr_Tpcomprovanteeboleta;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV164filtro_TpComprovante_eBoleta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV164filtro_TpComprovante_eBoleta), 3, 0)));
         AV166filtro_TpComprovante_NCeBoleta = AV50SDTFiltros.gxTpr_Tpcomprovantenceboleta;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV166filtro_TpComprovante_NCeBoleta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV166filtro_TpComprovante_NCeBoleta), 3, 0)));
         AV168filtro_TpComprovante_NDeBoleta = AV50SDTFiltros.gxTpr_Tpcomprovantendeboleta;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV168filtro_TpComprovante_NDeBoleta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV168filtro_TpComprovante_NDeBoleta), 3, 0)));
         // The export variants (eFacturaExp, its credit and debit notes, and eRemitoExp) follow
         // the same read-and-format pattern as the base codes above.
         AV94filtro_TpComprovante_eFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturaexp;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94filtro_TpComprovante_eFacturaExp", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94filtro_TpComprovante_eFacturaExp), 3, 0)));
         AV95filtro_TpComprovante_NCeFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturaexp;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV95filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrim( StringUtil.Str( (decimal)(AV95filtro_TpComprovante_NCeFacturaExp), 3, 0)));
         AV96filtro_TpComprovante_NDeFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturaexp;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96filtro_TpComprovante_NDeFacturaExp), 3, 0)));
         AV97filtro_TpComprovante_eRemitoExp = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitoexp;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97filtro_TpComprovante_eRemitoExp", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97filtro_TpComprovante_eRemitoExp), 3, 0)));
         // The third-party-account variants (the CtaAj suffix) are read back in ticket, credit
         // note, debit note order, then in the same order for factura.
         AV113filtro_TpComprovante_eTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketctaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV113filtro_TpComprovante_eTicketCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV113filtro_TpComprovante_eTicketCtaAj), 3, 0)));
         AV114filtro_TpComprovante_NCeTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketctaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114filtro_TpComprovante_NCeTicketCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV114filtro_TpComprovante_NCeTicketCtaAj), 3, 0)));
         AV115filtro_TpComprovante_NDeTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketctaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV115filtro_TpComprovante_NDeTicketCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV115filtro_TpComprovante_NDeTicketCtaAj), 3, 0)));
         AV116filtro_TpComprovante_eFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturactaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV116filtro_TpComprovante_eFacturaCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV116filtro_TpComprovante_eFacturaCtaAj), 3, 0)));
         AV117filtro_TpComprovante_NCeFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturactaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117filtro_TpComprovante_NCeFacturaCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV117filtro_TpComprovante_NCeFacturaCtaAj), 3, 0)));
         AV118filtro_TpComprovante_NDeFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturactaaj;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118filtro_TpComprovante_NDeFacturaCtaAj", StringUtil.LTrim( StringUtil.Str( (decimal)(AV118filtro_TpComprovante_NDeFacturaCtaAj), 3, 0)));
         // The Cnt-suffixed codes repeat the base, export and third-party sets in a second series.
         // Each one is read into its own screen variable and sent to the client with the same
         // three-digit formatting.
         AV70filtro_TpComprovante_eTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70filtro_TpComprovante_eTicketCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70filtro_TpComprovante_eTicketCnt), 3, 0)));
         AV71filtro_TpComprovante_NCeTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71filtro_TpComprovante_NCeTicketCnt), 3, 0)));
         AV72filtro_TpComprovante_NDeTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV72filtro_TpComprovante_NDeTicketCnt), 3, 0)));
         AV73filtro_TpComprovante_eFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73filtro_TpComprovante_eFacturaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV73filtro_TpComprovante_eFacturaCnt), 3, 0)));
         AV74filtro_TpComprovante_NCeFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74filtro_TpComprovante_NCeFacturaCnt), 3, 0)));
         AV75filtro_TpComprovante_NDeFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV75filtro_TpComprovante_NDeFacturaCnt), 3, 0)));
         AV76filtro_TpComprovante_eRemitoCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76filtro_TpComprovante_eRemitoCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76filtro_TpComprovante_eRemitoCnt), 3, 0)));
         AV77filtro_TpComprovante_eResguardoCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77filtro_TpComprovante_eResguardoCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV77filtro_TpComprovante_eResguardoCnt), 3, 0)));
         AV165filtro_TpComprovante_eBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV165filtro_TpComprovante_eBoletaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV165filtro_TpComprovante_eBoletaCnt), 3, 0)));
         AV169filtro_TpComprovante_NCeBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV169filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV169filtro_TpComprovante_NCeBoletaCnt), 3, 0)));
         AV170filtro_TpComprovante_NDeBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV170filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV170filtro_TpComprovante_NDeBoletaCnt), 3, 0)));
         // The export Cnt codes use the AV98 to AV101 variables, numbered after the base Cnt
         // group, with the same formatting rule.
         AV98filtro_TpComprovante_eFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturaexpcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV98filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV98filtro_TpComprovante_eFacturaExpCnt), 3, 0)));
         AV99filtro_TpComprovante_NCeFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturaexpcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV99filtro_TpComprovante_NCeFacturaExpCnt), 3, 0)));
         AV100filtro_TpComprovante_NDeFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturaexpcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100filtro_TpComprovante_NDeFacturaExpCnt), 3, 0)));
         AV101filtro_TpComprovante_eRemitoExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitoexpcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV101filtro_TpComprovante_eRemitoExpCnt), 3, 0)));
         // The third-party-account Cnt codes use AV119 to AV124. They are the last numeric codes
         // read back before the flag-type values.
         AV119filtro_TpComprovante_eTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketctaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV119filtro_TpComprovante_eTicketCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV119filtro_TpComprovante_eTicketCtaAjCnt), 3, 0)));
         AV120filtro_TpComprovante_NCeTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketctaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV120filtro_TpComprovante_NCeTicketCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV120filtro_TpComprovante_NCeTicketCtaAjCnt), 3, 0)));
         AV121filtro_TpComprovante_NDeTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketctaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV121filtro_TpComprovante_NDeTicketCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV121filtro_TpComprovante_NDeTicketCtaAjCnt), 3, 0)));
         AV122filtro_TpComprovante_eFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturactaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122filtro_TpComprovante_eFacturaCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV122filtro_TpComprovante_eFacturaCtaAjCnt), 3, 0)));
         AV123filtro_TpComprovante_NCeFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturactaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV123filtro_TpComprovante_NCeFacturaCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV123filtro_TpComprovante_NCeFacturaCtaAjCnt), 3, 0)));
         AV124filtro_TpComprovante_NDeFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturactaajcnt;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV124filtro_TpComprovante_NDeFacturaCtaAjCnt", StringUtil.LTrim( StringUtil.Str( (decimal)(AV124filtro_TpComprovante_NDeFacturaCtaAjCnt), 3, 0)));
         // These six values come back in the same categories as the _Tela selections, but from the
         // properties without the suffix. They are only read here and are sent to the client
         // unformatted, the same way as the _Tela read-backs.
         AV79filtro_TpComprovante_Normal = AV50SDTFiltros.gxTpr_Tpcomprovantenormal;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79filtro_TpComprovante_Normal", AV79filtro_TpComprovante_Normal);
         AV80filtro_TpComprovante_Contingencia = AV50SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV80filtro_TpComprovante_Contingencia", AV80filtro_TpComprovante_Contingencia);
         AV81filtro_TpComprovante_NotaCredito = AV50SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81filtro_TpComprovante_NotaCredito", AV81filtro_TpComprovante_NotaCredito);
         AV82filtro_TpComprovante_NotaDebito = AV50SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82filtro_TpComprovante_NotaDebito", AV82filtro_TpComprovante_NotaDebito);
         AV93filtro_TpComprovante_Exportacion = AV50SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV93filtro_TpComprovante_Exportacion", AV93filtro_TpComprovante_Exportacion);
         // CuentaAjena is the last value read from the object before it is serialised. Any new
         // read-back should come before the session write, so the screen and the stored copy stay
         // in step.
         AV112filtro_TpComprovante_CuentaAjena = AV50SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV112filtro_TpComprovante_CuentaAjena", AV112filtro_TpComprovante_CuentaAjena);
         // The session copy is written only after pnuc104 has finished, so the stored XML holds
         // the normalised selections. It is serialised with the root name "SDTFiltros" and
         // namespace "KB_DorraViaUY", and any code that reads the "FENMEROFiltros" key back has to
         // expect those same names. Each call replaces the previous value under this key.
         AV34WebSession.Set("FENMEROFiltros", AV50SDTFiltros.ToXml(false, true, "SDTFiltros", "KB_DorraViaUY"));
         // S202 runs only after the filter set is in the session. Any code in S202 that reads the
         // "FENMEROFiltros" key therefore sees this call's values.
         S202( ) ;
         // If returnInSub is set once S202 returns, S132 returns to its caller at this point.
         if (returnInSub) return;
      }
   }
}
