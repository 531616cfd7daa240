/*
 * Restores a saved set of filter values from the web session. S112 reads the XML stored under
 * "FENMEROFiltros" into the AV50SDTFiltros structure. It then copies each property into a matching
 * AV field of this partial class and publishes that field through AssignAttri, using a text form
 * sized to the field. The read-and-publish pairs do not depend on each other, except the
 * FilDatEmiAss default, which has to come after its own read. When every field is set, control
 * passes to S202, and the shared returnInSub flag is checked straight after that call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
   public partial class fenmero : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Subroutine with no parameters and no return value that works only through class fields.
      /// Its inputs are the session object AV34WebSession and the shared AV50SDTFiltros structure.
      /// Its outputs are the AV fields and the values registered through AssignAttri. The session
      /// is read once, so a later change to the session entry in the same request reaches these
      /// fields only if S112 runs again.
      /// </summary>
      protected void S112( )
      {
         // All of the reads below come from this one deserialization of the "FENMEROFiltros"
         // session entry. It must stay ahead of them, or they would read whatever the structure
         // held before.
         AV50SDTFiltros.FromXml(AV34WebSession.Get("FENMEROFiltros"), "");
         // Each property is copied into its field before the field is published. AssignAttri
         // formats the field, not the structure, so swapping the two lines of a pair would publish
         // the field's previous value.
         AV22CfeNumero = AV50SDTFiltros.gxTpr_Cfenumero;
         // LTrimStr(value, 7, 0) renders the number with up to 7 digits and no decimals, with
         // leading spaces removed. A stored 1234 is therefore published as "1234" and not as a
         // padded string. The end of the range on the next pair uses the same 7-digit width.
         AssignAttri("", false, "AV22CfeNumero", StringUtil.LTrimStr( (decimal)(AV22CfeNumero), 7, 0));
         // CfeNumero and CfeNumeroFim are restored as two separate fields. Nothing here compares
         // them, so a saved pair such as 500 and 100 is published exactly as stored.
         AV56CfeNumeroFim = AV50SDTFiltros.gxTpr_Cfenumerofim;
         AssignAttri("", false, "AV56CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV56CfeNumeroFim), 7, 0));
         AV23CfeSerie = AV50SDTFiltros.gxTpr_Cfeserie;
         // String fields such as CfeSerie are passed to AssignAttri as they are, with no trimming
         // or formatting, so any spaces held in the session XML are published too.
         AssignAttri("", false, "AV23CfeSerie", AV23CfeSerie);
         AV24CfeTipo = AV50SDTFiltros.gxTpr_Cfetipo;
         // CfeTipo is published with width 3 and no decimals, so a stored 7 becomes "7" after the
         // left trim.
         AssignAttri("", false, "AV24CfeTipo", StringUtil.LTrimStr( (decimal)(AV24CfeTipo), 3, 0));
         AV25CFErcpRazSocial = AV50SDTFiltros.gxTpr_Cfercprazsocial;
         AssignAttri("", false, "AV25CFErcpRazSocial", AV25CFErcpRazSocial);
         AV187CFERcpNroDocumento = AV50SDTFiltros.gxTpr_Cfercpnrodocumento;
         AssignAttri("", false, "AV187CFERcpNroDocumento", AV187CFERcpNroDocumento);
         AV27DataIni = AV50SDTFiltros.gxTpr_Dataini;
         // Dates go through the locale formatter with the picture "99/99/99", which gives two
         // digits for each part, so the year is shown with two digits whatever full date
         // AV27DataIni holds. AV28DataFim uses the same picture on the next pair.
         AssignAttri("", false, "AV27DataIni", context.localUtil.Format(AV27DataIni, "99/99/99"));
         AV28DataFim = AV50SDTFiltros.gxTpr_Datafim;
         AssignAttri("", false, "AV28DataFim", context.localUtil.Format(AV28DataFim, "99/99/99"));
         // isFiltroData is a boolean flag and is passed to AssignAttri directly, without any
         // numeric formatting.
         AV108isFiltroData = AV50SDTFiltros.gxTpr_Isfiltrodata;
         AssignAttri("", false, "AV108isFiltroData", AV108isFiltroData);
         AV148FilDatEmiAss = AV50SDTFiltros.gxTpr_Fildatemiass;
         // Str(value, 1, 0) gives a one-character field with no trimming, which suits single-digit
         // flags; a stored 1 is published as "1". The value may still change further down, where
         // FilDatEmiAss gets its default.
         AssignAttri("", false, "AV148FilDatEmiAss", StringUtil.Str( (decimal)(AV148FilDatEmiAss), 1, 0));
         AV110CFEPdeCodigo = AV50SDTFiltros.gxTpr_Pdecodigo;
         // The code is published with width 10 and no decimals, so a stored 42 becomes "42".
         AssignAttri("", false, "AV110CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(AV110CFEPdeCodigo), 10, 0));
         AV111CFEPdeApodo = AV50SDTFiltros.gxTpr_Pdeapodo;
         AssignAttri("", false, "AV111CFEPdeApodo", AV111CFEPdeApodo);
         // Each status flag is its own numeric field, published with the same one-character Str
         // format. The pairs are independent of each other, so their order inside this block has
         // no effect on the result.
         AV38filtro_StatusCFE1 = AV50SDTFiltros.gxTpr_Statuscfe1;
         AssignAttri("", false, "AV38filtro_StatusCFE1", StringUtil.Str( (decimal)(AV38filtro_StatusCFE1), 1, 0));
         AV39filtro_StatusCFE2 = AV50SDTFiltros.gxTpr_Statuscfe2;
         AssignAttri("", false, "AV39filtro_StatusCFE2", StringUtil.Str( (decimal)(AV39filtro_StatusCFE2), 1, 0));
         AV40filtro_StatusCFE3 = AV50SDTFiltros.gxTpr_Statuscfe3;
         AssignAttri("", false, "AV40filtro_StatusCFE3", StringUtil.Str( (decimal)(AV40filtro_StatusCFE3), 1, 0));
         AV41filtro_StatusCFE4 = AV50SDTFiltros.gxTpr_Statuscfe4;
         AssignAttri("", false, "AV41filtro_StatusCFE4", StringUtil.Str( (decimal)(AV41filtro_StatusCFE4), 1, 0));
         AV42filtro_StatusCFE5 = AV50SDTFiltros.gxTpr_Statuscfe5;
         AssignAttri("", false, "AV42filtro_StatusCFE5", StringUtil.Str( (decimal)(AV42filtro_StatusCFE5), 1, 0));
         AV43filtro_StatusCFE6 = AV50SDTFiltros.gxTpr_Statuscfe6;
         AssignAttri("", false, "AV43filtro_StatusCFE6", StringUtil.Str( (decimal)(AV43filtro_StatusCFE6), 1, 0));
         AV45filtro_StatusCFE8 = AV50SDTFiltros.gxTpr_Statuscfe8;
         AssignAttri("", false, "AV45filtro_StatusCFE8", StringUtil.Str( (decimal)(AV45filtro_StatusCFE8), 1, 0));
         AV57filtro_StatusCFE9 = AV50SDTFiltros.gxTpr_Statuscfe9;
         AssignAttri("", false, "AV57filtro_StatusCFE9", StringUtil.Str( (decimal)(AV57filtro_StatusCFE9), 1, 0));
         // NecessitaInteracao is published unformatted, like the other non-numeric fields in this
         // method.
         AV147Filtro_NecessitaInteracao = AV50SDTFiltros.gxTpr_Necessitainteracao;
         AssignAttri("", false, "AV147Filtro_NecessitaInteracao", AV147Filtro_NecessitaInteracao);
         AV140filtro_StatusAcuseEnviado = AV50SDTFiltros.gxTpr_Cfestatusacuseenviado;
         // The acknowledgement-status filters use LTrimStr with width 2 and no decimals, so values
         // up to two digits are published without leading spaces; a stored 5 becomes "5".
         AssignAttri("", false, "AV140filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV140filtro_StatusAcuseEnviado), 2, 0));
         AV141filtro_StatusAcuseRecebidoPorReceptor = AV50SDTFiltros.gxTpr_Cfestatusacuserecebidoporreceptor;
         AssignAttri("", false, "AV141filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV141filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
         AV142filtro_StatusAcuseConfirmado = AV50SDTFiltros.gxTpr_Cfestatusacuseconfirmado;
         AssignAttri("", false, "AV142filtro_StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV142filtro_StatusAcuseConfirmado), 2, 0));
         AV143filtro_StatusAcuseRejeitado = AV50SDTFiltros.gxTpr_Cfestatusacuserejeitado;
         AssignAttri("", false, "AV143filtro_StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV143filtro_StatusAcuseRejeitado), 2, 0));
         AV144filtro_StatusAcuseNaoEnviado = AV50SDTFiltros.gxTpr_Cfestatusacusenaoenviado;
         AssignAttri("", false, "AV144filtro_StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV144filtro_StatusAcuseNaoEnviado), 2, 0));
         AV174filtro_StatusAcuseNaoEnviadoSemEmail = AV50SDTFiltros.gxTpr_Cfestatusacusenaoenviadosememail;
         AssignAttri("", false, "AV174filtro_StatusAcuseNaoEnviadoSemEmail", StringUtil.LTrimStr( (decimal)(AV174filtro_StatusAcuseNaoEnviadoSemEmail), 2, 0));
         // The _Tela fields are published unformatted. They are read from their own properties,
         // separate from the numeric comprovante fields below that share their base names, so each
         // of the two can come back with a different value if the saved XML holds different
         // values.
         AV84filtro_TpComprovante_eTicket_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         AssignAttri("", false, "AV84filtro_TpComprovante_eTicket_Tela", AV84filtro_TpComprovante_eTicket_Tela);
         AV85filtro_TpComprovante_eFactura_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteefactura_tela;
         AssignAttri("", false, "AV85filtro_TpComprovante_eFactura_Tela", AV85filtro_TpComprovante_eFactura_Tela);
         AV86filtro_TpComprovante_eRemito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeremito_tela;
         AssignAttri("", false, "AV86filtro_TpComprovante_eRemito_Tela", AV86filtro_TpComprovante_eRemito_Tela);
         AV87filtro_TpComprovante_eResguardo_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela;
         AssignAttri("", false, "AV87filtro_TpComprovante_eResguardo_Tela", AV87filtro_TpComprovante_eResguardo_Tela);
         AV163filtro_tpComprovante_eBoleta_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela;
         AssignAttri("", false, "AV163filtro_tpComprovante_eBoleta_Tela", AV163filtro_tpComprovante_eBoleta_Tela);
         AV62filtro_TpComprovante_eTicket = AV50SDTFiltros.gxTpr_Tpcomprovanteeticket;
         // Every numeric comprovante-type filter from here on is published with LTrimStr, width 3
         // and no decimals; a stored 12 becomes "12" and a stored 0 becomes "0".
         AssignAttri("", false, "AV62filtro_TpComprovante_eTicket", StringUtil.LTrimStr( (decimal)(AV62filtro_TpComprovante_eTicket), 3, 0));
         AV63filtro_TpComprovante_NCeTicket = AV50SDTFiltros.gxTpr_Tpcomprovantenceticket;
         AssignAttri("", false, "AV63filtro_TpComprovante_NCeTicket", StringUtil.LTrimStr( (decimal)(AV63filtro_TpComprovante_NCeTicket), 3, 0));
         AV64filtro_TpComprovante_NDeTicket = AV50SDTFiltros.gxTpr_Tpcomprovantendeticket;
         AssignAttri("", false, "AV64filtro_TpComprovante_NDeTicket", StringUtil.LTrimStr( (decimal)(AV64filtro_TpComprovante_NDeTicket), 3, 0));
         AV65filtro_TpComprovante_eFactura = AV50SDTFiltros.gxTpr_Tpcomprovanteefactura;
         AssignAttri("", false, "AV65filtro_TpComprovante_eFactura", StringUtil.LTrimStr( (decimal)(AV65filtro_TpComprovante_eFactura), 3, 0));
         AV66filtro_TpComprovante_NCeFactura = AV50SDTFiltros.gxTpr_Tpcomprovantencefactura;
         AssignAttri("", false, "AV66filtro_TpComprovante_NCeFactura", StringUtil.LTrimStr( (decimal)(AV66filtro_TpComprovante_NCeFactura), 3, 0));
         AV67filtro_TpComprovante_NDeFactura = AV50SDTFiltros.gxTpr_Tpcomprovantendefactura;
         AssignAttri("", false, "AV67filtro_TpComprovante_NDeFactura", StringUtil.LTrimStr( (decimal)(AV67filtro_TpComprovante_NDeFactura), 3, 0));
         AV68filtro_TpComprovante_eRemito = AV50SDTFiltros.gxTpr_Tpcomprovanteeremito;
         AssignAttri("", false, "AV68filtro_TpComprovante_eRemito", StringUtil.LTrimStr( (decimal)(AV68filtro_TpComprovante_eRemito), 3, 0));
         AV69filtro_TpComprovante_eResguardo = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardo;
         AssignAttri("", false, "AV69filtro_TpComprovante_eResguardo", StringUtil.LTrimStr( (decimal)(AV69filtro_TpComprovante_eResguardo), 3, 0));
         AV164filtro_TpComprovante_eBoleta = AV50SDTFiltros.gxTpr_Tpcomprovanteeboleta;
         AssignAttri("", false, "AV164filtro_TpComprovante_eBoleta", StringUtil.LTrimStr( (decimal)(AV164filtro_TpComprovante_eBoleta), 3, 0));
         AV166filtro_TpComprovante_NCeBoleta = AV50SDTFiltros.gxTpr_Tpcomprovantenceboleta;
         AssignAttri("", false, "AV166filtro_TpComprovante_NCeBoleta", StringUtil.LTrimStr( (decimal)(AV166filtro_TpComprovante_NCeBoleta), 3, 0));
         AV168filtro_TpComprovante_NDeBoleta = AV50SDTFiltros.gxTpr_Tpcomprovantendeboleta;
         AssignAttri("", false, "AV168filtro_TpComprovante_NDeBoleta", StringUtil.LTrimStr( (decimal)(AV168filtro_TpComprovante_NDeBoleta), 3, 0));
         AV94filtro_TpComprovante_eFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturaexp;
         AssignAttri("", false, "AV94filtro_TpComprovante_eFacturaExp", StringUtil.LTrimStr( (decimal)(AV94filtro_TpComprovante_eFacturaExp), 3, 0));
         AV95filtro_TpComprovante_NCeFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturaexp;
         AssignAttri("", false, "AV95filtro_TpComprovante_NCeFacturaExp", StringUtil.LTrimStr( (decimal)(AV95filtro_TpComprovante_NCeFacturaExp), 3, 0));
         AV96filtro_TpComprovante_NDeFacturaExp = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturaexp;
         AssignAttri("", false, "AV96filtro_TpComprovante_NDeFacturaExp", StringUtil.LTrimStr( (decimal)(AV96filtro_TpComprovante_NDeFacturaExp), 3, 0));
         AV97filtro_TpComprovante_eRemitoExp = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitoexp;
         AssignAttri("", false, "AV97filtro_TpComprovante_eRemitoExp", StringUtil.LTrimStr( (decimal)(AV97filtro_TpComprovante_eRemitoExp), 3, 0));
         // The CtaAj group follows the same pattern as the groups above: one property per field,
         // published with width 3 and no decimals.
         AV113filtro_TpComprovante_eTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketctaaj;
         AssignAttri("", false, "AV113filtro_TpComprovante_eTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV113filtro_TpComprovante_eTicketCtaAj), 3, 0));
         AV114filtro_TpComprovante_NCeTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketctaaj;
         AssignAttri("", false, "AV114filtro_TpComprovante_NCeTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV114filtro_TpComprovante_NCeTicketCtaAj), 3, 0));
         AV115filtro_TpComprovante_NDeTicketCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketctaaj;
         AssignAttri("", false, "AV115filtro_TpComprovante_NDeTicketCtaAj", StringUtil.LTrimStr( (decimal)(AV115filtro_TpComprovante_NDeTicketCtaAj), 3, 0));
         AV116filtro_TpComprovante_eFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturactaaj;
         AssignAttri("", false, "AV116filtro_TpComprovante_eFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV116filtro_TpComprovante_eFacturaCtaAj), 3, 0));
         AV117filtro_TpComprovante_NCeFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturactaaj;
         AssignAttri("", false, "AV117filtro_TpComprovante_NCeFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV117filtro_TpComprovante_NCeFacturaCtaAj), 3, 0));
         AV118filtro_TpComprovante_NDeFacturaCtaAj = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturactaaj;
         AssignAttri("", false, "AV118filtro_TpComprovante_NDeFacturaCtaAj", StringUtil.LTrimStr( (decimal)(AV118filtro_TpComprovante_NDeFacturaCtaAj), 3, 0));
         // The Cnt fields are read from their own properties ending in cnt and are not derived
         // from the fields without that suffix. Both sets therefore come back exactly as they were
         // saved.
         AV70filtro_TpComprovante_eTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         AssignAttri("", false, "AV70filtro_TpComprovante_eTicketCnt", StringUtil.LTrimStr( (decimal)(AV70filtro_TpComprovante_eTicketCnt), 3, 0));
         AV71filtro_TpComprovante_NCeTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         AssignAttri("", false, "AV71filtro_TpComprovante_NCeTicketCnt", StringUtil.LTrimStr( (decimal)(AV71filtro_TpComprovante_NCeTicketCnt), 3, 0));
         AV72filtro_TpComprovante_NDeTicketCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         AssignAttri("", false, "AV72filtro_TpComprovante_NDeTicketCnt", StringUtil.LTrimStr( (decimal)(AV72filtro_TpComprovante_NDeTicketCnt), 3, 0));
         AV73filtro_TpComprovante_eFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         AssignAttri("", false, "AV73filtro_TpComprovante_eFacturaCnt", StringUtil.LTrimStr( (decimal)(AV73filtro_TpComprovante_eFacturaCnt), 3, 0));
         AV74filtro_TpComprovante_NCeFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         AssignAttri("", false, "AV74filtro_TpComprovante_NCeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV74filtro_TpComprovante_NCeFacturaCnt), 3, 0));
         AV75filtro_TpComprovante_NDeFacturaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         AssignAttri("", false, "AV75filtro_TpComprovante_NDeFacturaCnt", StringUtil.LTrimStr( (decimal)(AV75filtro_TpComprovante_NDeFacturaCnt), 3, 0));
         AV76filtro_TpComprovante_eRemitoCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         AssignAttri("", false, "AV76filtro_TpComprovante_eRemitoCnt", StringUtil.LTrimStr( (decimal)(AV76filtro_TpComprovante_eRemitoCnt), 3, 0));
         AV77filtro_TpComprovante_eResguardoCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         AssignAttri("", false, "AV77filtro_TpComprovante_eResguardoCnt", StringUtil.LTrimStr( (decimal)(AV77filtro_TpComprovante_eResguardoCnt), 3, 0));
         AV98filtro_TpComprovante_eFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturaexpcnt;
         AssignAttri("", false, "AV98filtro_TpComprovante_eFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV98filtro_TpComprovante_eFacturaExpCnt), 3, 0));
         AV99filtro_TpComprovante_NCeFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturaexpcnt;
         AssignAttri("", false, "AV99filtro_TpComprovante_NCeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV99filtro_TpComprovante_NCeFacturaExpCnt), 3, 0));
         AV100filtro_TpComprovante_NDeFacturaExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturaexpcnt;
         AssignAttri("", false, "AV100filtro_TpComprovante_NDeFacturaExpCnt", StringUtil.LTrimStr( (decimal)(AV100filtro_TpComprovante_NDeFacturaExpCnt), 3, 0));
         AV101filtro_TpComprovante_eRemitoExpCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeremitoexpcnt;
         AssignAttri("", false, "AV101filtro_TpComprovante_eRemitoExpCnt", StringUtil.LTrimStr( (decimal)(AV101filtro_TpComprovante_eRemitoExpCnt), 3, 0));
         AV119filtro_TpComprovante_eTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeticketctaajcnt;
         AssignAttri("", false, "AV119filtro_TpComprovante_eTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV119filtro_TpComprovante_eTicketCtaAjCnt), 3, 0));
         AV120filtro_TpComprovante_NCeTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceticketctaajcnt;
         AssignAttri("", false, "AV120filtro_TpComprovante_NCeTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV120filtro_TpComprovante_NCeTicketCtaAjCnt), 3, 0));
         AV121filtro_TpComprovante_NDeTicketCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeticketctaajcnt;
         AssignAttri("", false, "AV121filtro_TpComprovante_NDeTicketCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV121filtro_TpComprovante_NDeTicketCtaAjCnt), 3, 0));
         AV122filtro_TpComprovante_eFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteefacturactaajcnt;
         AssignAttri("", false, "AV122filtro_TpComprovante_eFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV122filtro_TpComprovante_eFacturaCtaAjCnt), 3, 0));
         AV123filtro_TpComprovante_NCeFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantencefacturactaajcnt;
         AssignAttri("", false, "AV123filtro_TpComprovante_NCeFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV123filtro_TpComprovante_NCeFacturaCtaAjCnt), 3, 0));
         AV124filtro_TpComprovante_NDeFacturaCtaAjCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendefacturactaajcnt;
         AssignAttri("", false, "AV124filtro_TpComprovante_NDeFacturaCtaAjCnt", StringUtil.LTrimStr( (decimal)(AV124filtro_TpComprovante_NDeFacturaCtaAjCnt), 3, 0));
         AV165filtro_TpComprovante_eBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         AssignAttri("", false, "AV165filtro_TpComprovante_eBoletaCnt", StringUtil.LTrimStr( (decimal)(AV165filtro_TpComprovante_eBoletaCnt), 3, 0));
         AV169filtro_TpComprovante_NCeBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         AssignAttri("", false, "AV169filtro_TpComprovante_NCeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV169filtro_TpComprovante_NCeBoletaCnt), 3, 0));
         AV170filtro_TpComprovante_NDeBoletaCnt = AV50SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
         AssignAttri("", false, "AV170filtro_TpComprovante_NDeBoletaCnt", StringUtil.LTrimStr( (decimal)(AV170filtro_TpComprovante_NDeBoletaCnt), 3, 0));
         // These category flags are published without formatting, in the same way as their _Tela
         // counterparts read just after them.
         AV79filtro_TpComprovante_Normal = AV50SDTFiltros.gxTpr_Tpcomprovantenormal;
         AssignAttri("", false, "AV79filtro_TpComprovante_Normal", AV79filtro_TpComprovante_Normal);
         AV80filtro_TpComprovante_Contingencia = AV50SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         AssignAttri("", false, "AV80filtro_TpComprovante_Contingencia", AV80filtro_TpComprovante_Contingencia);
         AV81filtro_TpComprovante_NotaCredito = AV50SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         AssignAttri("", false, "AV81filtro_TpComprovante_NotaCredito", AV81filtro_TpComprovante_NotaCredito);
         AV82filtro_TpComprovante_NotaDebito = AV50SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         AssignAttri("", false, "AV82filtro_TpComprovante_NotaDebito", AV82filtro_TpComprovante_NotaDebito);
         AV93filtro_TpComprovante_Exportacion = AV50SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         AssignAttri("", false, "AV93filtro_TpComprovante_Exportacion", AV93filtro_TpComprovante_Exportacion);
         AV112filtro_TpComprovante_CuentaAjena = AV50SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         AssignAttri("", false, "AV112filtro_TpComprovante_CuentaAjena", AV112filtro_TpComprovante_CuentaAjena);
         // The _Tela variants are restored from their own properties, so restoring one field of a
         // pair never sets the other.
         AV102filtro_TpComprovante_Normal_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         AssignAttri("", false, "AV102filtro_TpComprovante_Normal_Tela", AV102filtro_TpComprovante_Normal_Tela);
         AV106filtro_TpComprovante_Contingencia_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         AssignAttri("", false, "AV106filtro_TpComprovante_Contingencia_Tela", AV106filtro_TpComprovante_Contingencia_Tela);
         AV103filtro_TpComprovante_NotaCredito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         AssignAttri("", false, "AV103filtro_TpComprovante_NotaCredito_Tela", AV103filtro_TpComprovante_NotaCredito_Tela);
         AV104filtro_TpComprovante_NotaDebito_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         AssignAttri("", false, "AV104filtro_TpComprovante_NotaDebito_Tela", AV104filtro_TpComprovante_NotaDebito_Tela);
         AV105filtro_TpComprovante_Exportacion_Tela = AV50SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         AssignAttri("", false, "AV105filtro_TpComprovante_Exportacion_Tela", AV105filtro_TpComprovante_Exportacion_Tela);
         AV125filtro_TpComprovante_CuentaAjena_Tela = AV50SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         AssignAttri("", false, "AV125filtro_TpComprovante_CuentaAjena_Tela", AV125filtro_TpComprovante_CuentaAjena_Tela);
         AV133CFETotMntPagar = AV50SDTFiltros.gxTpr_Cfetotmntpagar;
         // The amounts use LTrimStr with width 18 and 2 decimals and are passed without a cast,
         // unlike the other numeric fields here. A stored 150.5 is therefore published as
         // "150.50", keeping two decimal places.
         AssignAttri("", false, "AV133CFETotMntPagar", StringUtil.LTrimStr( AV133CFETotMntPagar, 18, 2));
         AV136CFETotMntPagarFinal = AV50SDTFiltros.gxTpr_Cfetotmntpagarfinal;
         AssignAttri("", false, "AV136CFETotMntPagarFinal", StringUtil.LTrimStr( AV136CFETotMntPagarFinal, 18, 2));
         AV134CFETotTipMoeda = AV50SDTFiltros.gxTpr_Cfetottipmoeda;
         // CFETotTipMoeda is a string field and is published as stored, unformatted.
         AssignAttri("", false, "AV134CFETotTipMoeda", AV134CFETotTipMoeda);
         // AV157PDECodigo and AV158PDEApodo read the same Pdecodigo and Pdeapodo properties as
         // AV110CFEPdeCodigo and AV111CFEPdeApodo above. After this method each of those two pairs
         // holds equal values, and both codes are published with the same 10-digit width.
         AV157PDECodigo = AV50SDTFiltros.gxTpr_Pdecodigo;
         AssignAttri("", false, "AV157PDECodigo", StringUtil.LTrimStr( (decimal)(AV157PDECodigo), 10, 0));
         AV158PDEApodo = AV50SDTFiltros.gxTpr_Pdeapodo;
         AssignAttri("", false, "AV158PDEApodo", AV158PDEApodo);
         AV178CFENumReferencia = AV50SDTFiltros.gxTpr_Cfenumreferencia;
         // The reference number is published with width 18 and no decimals, the widest integer
         // format used in this method.
         AssignAttri("", false, "AV178CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV178CFENumReferencia), 18, 0));
         // FilDatEmiAss gets its default here. A stored 0 is replaced by 1 and published again, so
         // "0" is registered first and "1" after it. A nonzero stored value such as 2 is left as
         // it was published above. This check must stay after the value is read from the
         // structure, or that read would overwrite the default.
         if ( AV148FilDatEmiAss == 0 )
         {
            AV148FilDatEmiAss = 1;
            // The value has to be published again because the earlier AssignAttri call sent 0.
            // Without this call, "0" would be the only value published for this field while the
            // field itself holds 1.
            AssignAttri("", false, "AV148FilDatEmiAss", StringUtil.Str( (decimal)(AV148FilDatEmiAss), 1, 0));
         }
         // The integration-type flags are one-digit values with no default applied, so a stored 0
         // stays 0 and is published as "0" with the one-character Str format.
         AV192TipIntWebService = AV50SDTFiltros.gxTpr_Tipintwebservice;
         AssignAttri("", false, "AV192TipIntWebService", StringUtil.Str( (decimal)(AV192TipIntWebService), 1, 0));
         AV193TipIntCBD = AV50SDTFiltros.gxTpr_Tipintcbd;
         AssignAttri("", false, "AV193TipIntCBD", StringUtil.Str( (decimal)(AV193TipIntCBD), 1, 0));
         AV194TipIntDigitacao = AV50SDTFiltros.gxTpr_Tipintdigitacao;
         AssignAttri("", false, "AV194TipIntDigitacao", StringUtil.Str( (decimal)(AV194TipIntDigitacao), 1, 0));
         AV195TipIntEmissaoOffline = AV50SDTFiltros.gxTpr_Tipintemissaooffline;
         AssignAttri("", false, "AV195TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV195TipIntEmissaoOffline), 1, 0));
         AV196TipIntImportado = AV50SDTFiltros.gxTpr_Tipintimportado;
         AssignAttri("", false, "AV196TipIntImportado", StringUtil.Str( (decimal)(AV196TipIntImportado), 1, 0));
         // S202 runs only after every field above has been restored and published, so it sees the
         // values from the session rather than the earlier ones.
         S202 ();
         // returnInSub is a class field, so S202 can set it to request an early end. Because this
         // check is the last statement, S112 returns at this point whether or not the flag is set.
         if (returnInSub) return;
      }
   }
}
