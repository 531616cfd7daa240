/*
 * Loads a saved set of receipt-type and date filters into the page's variables. The one routine,
 * S182, first calls pnuc368 with the filter structure AV117SDTFiltros and receives
 * AV217CFETipoLista through an out parameter. It then copies the fields of AV117SDTFiltros into
 * the matching AV variables. Some of those copies are also passed to AssignAttri and the rest stay
 * on the server. Finally it runs S282 and passes that routine's early-exit flag back through
 * returnInSub.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      protected void S182( )
      {
         /* 'CARREGACHECKTIPOSCOMPROVANTE' Routine */
         returnInSub = false;
         // pnuc368 runs before any field is copied, and AV217CFETipoLista is filled only through
         // this out argument. The copies below read AV117SDTFiltros after this call has returned.
         new GeneXus.Programs.pnuc368(context ).execute( AV117SDTFiltros, out  AV217CFETipoLista) ;
         AV69filtro_TpComprovante_eTicket_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeticket_tela;
         // Each AssignAttri call here has an empty first argument, false, and a name string that
         // repeats the variable name exactly. It registers the value just assigned under that
         // name, so renaming a variable also means editing its string.
         AssignAttri( "", false, "AV69filtro_TpComprovante_eTicket_Tela", AV69filtro_TpComprovante_eTicket_Tela);
         AV54filtro_TpComprovante_eFactura_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteefactura_tela;
         AssignAttri( "", false, "AV54filtro_TpComprovante_eFactura_Tela", AV54filtro_TpComprovante_eFactura_Tela);
         AV61filtro_TpComprovante_eRemito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeremito_tela;
         AssignAttri( "", false, "AV61filtro_TpComprovante_eRemito_Tela", AV61filtro_TpComprovante_eRemito_Tela);
         AV66filtro_TpComprovante_eResguardo_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardo_tela;
         AssignAttri( "", false, "AV66filtro_TpComprovante_eResguardo_Tela", AV66filtro_TpComprovante_eResguardo_Tela);
         AV132filtro_tpComprovante_eBoleta_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteeboleta_tela;
         AssignAttri( "", false, "AV132filtro_tpComprovante_eBoleta_Tela", AV132filtro_tpComprovante_eBoleta_Tela);
         AV96filtro_TpComprovante_Normal_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenormal_tela;
         AssignAttri( "", false, "AV96filtro_TpComprovante_Normal_Tela", AV96filtro_TpComprovante_Normal_Tela);
         AV50filtro_TpComprovante_Contingencia_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantecontingencia_tela;
         AssignAttri( "", false, "AV50filtro_TpComprovante_Contingencia_Tela", AV50filtro_TpComprovante_Contingencia_Tela);
         AV98filtro_TpComprovante_NotaCredito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenotacredito_tela;
         AssignAttri( "", false, "AV98filtro_TpComprovante_NotaCredito_Tela", AV98filtro_TpComprovante_NotaCredito_Tela);
         // These four lines copy the credit-note flags for the normal, contingency, export and
         // cuenta ajena variants. The same four variants follow for debit notes.
         AV276filtro_TpComprovante_Normal_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nc_tela;
         AssignAttri( "", false, "AV276filtro_TpComprovante_Normal_NC_Tela", AV276filtro_TpComprovante_Normal_NC_Tela);
         AV270filtro_TpComprovante_Contingencia_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nc_tela;
         AssignAttri( "", false, "AV270filtro_TpComprovante_Contingencia_NC_Tela", AV270filtro_TpComprovante_Contingencia_NC_Tela);
         AV274filtro_TpComprovante_Exportacion_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nc_tela;
         AssignAttri( "", false, "AV274filtro_TpComprovante_Exportacion_NC_Tela", AV274filtro_TpComprovante_Exportacion_NC_Tela);
         AV272filtro_TpComprovante_CuentaAjena_NC_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nc_tela;
         AssignAttri( "", false, "AV272filtro_TpComprovante_CuentaAjena_NC_Tela", AV272filtro_TpComprovante_CuentaAjena_NC_Tela);
         // Unlike the _Tela lines around it, AV100filtro_TpComprovante_NotaDebito_Tela gets no
         // AssignAttri call, so only server-side code sees its new value.
         AV100filtro_TpComprovante_NotaDebito_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantenotadebito_tela;
         AV277filtro_TpComprovante_Normal_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_normal_nd_tela;
         AssignAttri( "", false, "AV277filtro_TpComprovante_Normal_ND_Tela", AV277filtro_TpComprovante_Normal_ND_Tela);
         AV271filtro_TpComprovante_Contingencia_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_contingencia_nd_tela;
         AssignAttri( "", false, "AV271filtro_TpComprovante_Contingencia_ND_Tela", AV271filtro_TpComprovante_Contingencia_ND_Tela);
         AV275filtro_TpComprovante_Exportacion_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_exportacion_nd_tela;
         AssignAttri( "", false, "AV275filtro_TpComprovante_Exportacion_ND_Tela", AV275filtro_TpComprovante_Exportacion_ND_Tela);
         AV273filtro_TpComprovante_CuentaAjena_ND_Tela = AV117SDTFiltros.gxTpr_Tpcomprovante_cuentaajena_nd_tela;
         AssignAttri( "", false, "AV273filtro_TpComprovante_CuentaAjena_ND_Tela", AV273filtro_TpComprovante_CuentaAjena_ND_Tela);
         AV74filtro_TpComprovante_Exportacion_Tela = AV117SDTFiltros.gxTpr_Tpcomprovanteexportacion_tela;
         AssignAttri( "", false, "AV74filtro_TpComprovante_Exportacion_Tela", AV74filtro_TpComprovante_Exportacion_Tela);
         AV52filtro_TpComprovante_CuentaAjena_Tela = AV117SDTFiltros.gxTpr_Tpcomprovantecuentaajena_tela;
         AssignAttri( "", false, "AV52filtro_TpComprovante_CuentaAjena_Tela", AV52filtro_TpComprovante_CuentaAjena_Tela);
         // From here through the aggregate flags, every field is copied without AssignAttri. These
         // values are set only on the server for later routines such as S282. They cover each
         // document kind plus its NC and ND forms.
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
         // The Exp and CtaAj groups that follow repeat the same pattern as the plain document
         // kinds. Each document kind comes with its NC and ND counterparts, for example
         // eFacturaExp, NCeFacturaExp and NDeFacturaExp.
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
         // The Cnt-suffixed fields mirror, one for one, the plain, Exp and CtaAj fields above.
         // Adding a new document kind therefore means adding a line in each group.
         AV70filtro_TpComprovante_eTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeticketcnt;
         AV82filtro_TpComprovante_NCeTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovantenceticketcnt;
         AV92filtro_TpComprovante_NDeTicketCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendeticketcnt;
         AV55filtro_TpComprovante_eFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteefacturacnt;
         AV76filtro_TpComprovante_NCeFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantencefacturacnt;
         AV86filtro_TpComprovante_NDeFacturaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendefacturacnt;
         AV62filtro_TpComprovante_eRemitoCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeremitocnt;
         AV67filtro_TpComprovante_eResguardoCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeresguardocnt;
         AV134filtro_TpComprovante_eBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovanteeboletacnt;
         AV137filtro_TpComprovante_NCeBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantenceboletacnt;
         AV138filtro_TpComprovante_NDeBoletaCnt = AV117SDTFiltros.gxTpr_Tpcomprovantendeboletacnt;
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
         // These six flags have no _Tela suffix and are kept apart from the _Tela flags copied
         // earlier. Each one reads its own separate field of AV117SDTFiltros.
         AV95filtro_TpComprovante_Normal = AV117SDTFiltros.gxTpr_Tpcomprovantenormal;
         AV49filtro_TpComprovante_Contingencia = AV117SDTFiltros.gxTpr_Tpcomprovantecontingencia;
         AV97filtro_TpComprovante_NotaCredito = AV117SDTFiltros.gxTpr_Tpcomprovantenotacredito;
         AV99filtro_TpComprovante_NotaDebito = AV117SDTFiltros.gxTpr_Tpcomprovantenotadebito;
         AV73filtro_TpComprovante_Exportacion = AV117SDTFiltros.gxTpr_Tpcomprovanteexportacion;
         AV51filtro_TpComprovante_CuentaAjena = AV117SDTFiltros.gxTpr_Tpcomprovantecuentaajena;
         // The two _MF flags are sent to the client through AssignAttri, the same way as the _Tela
         // flags.
         AV354filtro_tpComprovante_reciboEletronico_Tela_MF = AV117SDTFiltros.gxTpr_Tpcomprovante_reciboeletronico_tela_mf;
         AssignAttri( "", false, "AV354filtro_tpComprovante_reciboEletronico_Tela_MF", AV354filtro_tpComprovante_reciboEletronico_Tela_MF);
         AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF = AV117SDTFiltros.gxTpr_Tpcomprovante_pagocuentater_tela_mf;
         AssignAttri( "", false, "AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF", AV353filtro_tpComprovante_PagoCuentaTer_Tela_MF);
         // Before being sent, each date is turned into text with the picture "99/99/9999" through
         // context.localUtil.Format. That gives a ten-character value: two digits, a slash, two
         // digits, a slash and four digits.
         AV201filtro_DataInicial = AV117SDTFiltros.gxTpr_Dataini;
         AssignAttri( "", false, "AV201filtro_DataInicial", (context.localUtil.Format( AV201filtro_DataInicial, "99/99/9999")));
         AV202filtro_DataFinal = AV117SDTFiltros.gxTpr_Datafim;
         AssignAttri( "", false, "AV202filtro_DataFinal", (context.localUtil.Format( AV202filtro_DataFinal, "99/99/9999")));
         // AV104isFiltroData is copied but never sent through AssignAttri, so only server-side
         // code sees it.
         AV104isFiltroData = AV117SDTFiltros.gxTpr_Isfiltrodata;
         // Five period flags follow: day in progress, one week, two weeks, last 30 days and
         // custom. Each is copied and sent on its own, and this routine does not check that only
         // one of them is true.
         AV262isDiaEnCurso = AV117SDTFiltros.gxTpr_Isdiaencurso;
         AssignAttri( "", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
         AV263isUnaSemana = AV117SDTFiltros.gxTpr_Isunasemana;
         AssignAttri( "", false, "AV263isUnaSemana", AV263isUnaSemana);
         AV264isDosSemanas = AV117SDTFiltros.gxTpr_Isdossemanas;
         AssignAttri( "", false, "AV264isDosSemanas", AV264isDosSemanas);
         AV265isUltimos30Dias = AV117SDTFiltros.gxTpr_Isultimos30dias;
         AssignAttri( "", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
         AV266isPersonalizado = AV117SDTFiltros.gxTpr_Ispersonalizado;
         AssignAttri( "", false, "AV266isPersonalizado", AV266isPersonalizado);
         // S282 runs only after every variable above has been loaded, so it works on the restored
         // filter state. Moving this call higher would make it see the old values.
         S282 ();
         // If S282 set returnInSub, this routine returns with the flag still true. That lets the
         // routine that called S182 apply the same check and stop in turn.
         if (returnInSub) return;
      }

   }
}
