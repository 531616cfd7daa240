/*
 * Registers the client-to-server event map for this web panel, which lists interchange log records
 * in a paged grid with filters, and releases its database resources on cleanup. Each event key is
 * written by two setEventMetadata calls. The first string names the handler and its iparms and has
 * no closing brace. The second starts with ",oparms:" and ends with the brace, so the pair must
 * stay together and in that order. iparms name the screen variables and combo controls whose
 * values are sent to the handler, and oparms name the variables and control properties sent back.
 */
namespace GeneXus.Programs {
   using System.Web;
   using GeneXus.Data;
   using GeneXus.Reorg;
   using System.Web.UI;
   using GeneXus.Http.Server;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using GeneXus.Web.Security;

   public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills in the event table for refresh, Enter, grid refresh and load, the page-size and page
      /// combos, the four navigation buttons and the field validators. If a handler comes to read
      /// or change another variable, that variable has to be added to the matching iparms or oparms
      /// string here.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh sends the grid paging state (first record on page and EOF flag), the total
         // count, the page-size and page combos, the SDT collection, the isNuvem flag and today's
         // date. Its oparms list is empty, so this event declares no variables to send back.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Enter, handled by E18IX2, takes the refresh inputs plus every filter: the start and end
         // date-times, the error description, the RUC filter, the number, the series, the document
         // type combo, the interchange action combo and the isErrorData flag. It returns the SDT
         // collection, the message label caption, isErrorData and the total count, so a filtered
         // search updates both the data and the feedback text.
         setEventMetadata("ENTER","{handler:'E18IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // Grid refresh, handled by E19IX2, reads only the total count, the page size and the
         // current page. It returns the total pages, the current page and the Class and Enabled
         // properties of the first, previous, next and last buttons. Among the outputs shown here,
         // it is the only event that sets AV45TotalPaginas, which the next and last events read
         // back.
         setEventMetadata("GRDDADOS.REFRESH","{handler:'E19IX2',iparms:[{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'}]");
         setEventMetadata("GRDDADOS.REFRESH",",oparms:[{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'AV45TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // Grid load, handled by E20IX2, takes only the SDT collection as input. Its outputs are
         // the row-level variables: sequence, CFE number, series and type, date-time, issuer and
         // receiver RUC, action, type, error description, type description combo and download XML
         // value. This maps collection items onto the grid columns.
         setEventMetadata("GRDDADOS.LOAD","{handler:'E20IX2',iparms:[{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''}]");
         setEventMetadata("GRDDADOS.LOAD",",oparms:[{av:'AV33LogSequencial',fld:'vLOGSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV23LogCFENro',fld:'vLOGCFENRO',pic:'ZZZZZZ9',type:'int'},{av:'AV24LogCfeSerie',fld:'vLOGCFESERIE',pic:'@!',type:'svchar'},{av:'AV25LogCfeTipo',fld:'vLOGCFETIPO',pic:'ZZ9',type:'int'},{av:'AV27LogDtaHora',fld:'vLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV53LgIntEmiEmpRuc',fld:'vLGINTEMIEMPRUC',pic:'',type:'char'},{av:'AV55LgIntRcpEmpRuc',fld:'vLGINTRCPEMPRUC',pic:'',type:'char'},{av:'cmbavLgintacaointercambio'},{av:'AV52LgIntAcaoIntercambio',fld:'vLGINTACAOINTERCAMBIO',pic:'',type:'char'},{av:'cmbavLginttipo'},{av:'AV56LgIntTipo',fld:'vLGINTTIPO',pic:'',type:'char'},{av:'AV29LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'cmbavLogcfetipodescricao'},{av:'AV26LogCFETipoDescricao',fld:'vLOGCFETIPODESCRICAO',pic:'ZZ9',type:'int'},{av:'AV59DownloadXML',fld:'vDOWNLOADXML',pic:'',type:'vchar'}]}");
         // A change of the page-size combo, handled by E11IX2, sends the same inputs as Enter,
         // with isErrorData placed after the date range. It returns the current page and its
         // combo, the caption, both filter date-times, the collection, isErrorData and the total
         // count. Because the current page is among the outputs, this handler can reset it when
         // the page size changes.
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // A change of the page combo, handled by E12IX2, takes the same inputs as the page-size
         // change. Unlike that event, its oparms do not include cmbavPagatual or AV40PagAtual, so
         // the page the user picked is not sent back by this event.
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E12IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // The first-page button, handled by E13IX2, takes the same inputs as the combo events. It
         // returns the current page, the caption, the filter date range, the collection,
         // isErrorData and the total count.
         setEventMetadata("\'PRIMEIRO\'","{handler:'E13IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("\'PRIMEIRO\'",",oparms:[{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // The previous-page button, handled by E14IX2, has the same inputs and outputs as the
         // first-page button. It also does not send AV45TotalPaginas, since moving backward is not
         // declared to need the page total.
         setEventMetadata("\'ANTERIOR\'","{handler:'E14IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("\'ANTERIOR\'",",oparms:[{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // The next-page button, handled by E15IX2, additionally sends AV45TotalPaginas, which the
         // first and previous events do not. For example, with 3 total pages and current page 3,
         // the handler has the page total available to compare against. Its outputs match the
         // other navigation events.
         setEventMetadata("\'PROXIMO\'","{handler:'E15IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV45TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("\'PROXIMO\'",",oparms:[{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // The last-page button, handled by E16IX2, also sends AV45TotalPaginas, so the handler
         // can take the last page number from the value that grid refresh last returned.
         setEventMetadata("\'ULTIMO\'","{handler:'E16IX2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{av:'cmbavMostrando2'},{av:'AV35Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV49isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',type:'date'},{av:'AV45TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV12FilLogErrDescricao',fld:'vFILLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV50FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV13FilLogNro',fld:'vFILLOGNRO',pic:'ZZZZZZ9',type:'int'},{av:'AV15FilLogSerie',fld:'vFILLOGSERIE',pic:'@!',type:'svchar'},{av:'cmbavFillogtipodoc'},{av:'AV17FilLogTipoDoc',fld:'vFILLOGTIPODOC',pic:'ZZ9',type:'int'},{av:'cmbavFiltroacaointercambio'},{av:'AV63FiltroAcaoIntercambio',fld:'vFILTROACAOINTERCAMBIO',pic:'',type:'char'}]");
         setEventMetadata("\'ULTIMO\'",",oparms:[{av:'cmbavPagatual'},{av:'AV40PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZ9',type:'int'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV10FilIniLogDtaHora',fld:'vFILINILOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV9FilFimLogDtaHora',fld:'vFILFIMLOGDTAHORA',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV57SDTLogsIntercambio',fld:'vSDTLOGSINTERCAMBIO',pic:''},{av:'AV21isErrorData',fld:'vISERRORDATA',pic:'',type:'boolean'},{av:'AV46TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'}]}");
         // Validator for the start date-time filter. Like every VALIDV_ entry below, it declares
         // empty iparms and oparms, so the metadata names no variables to transfer for it.
         setEventMetadata("VALIDV_FILINILOGDTAHORA","{handler:'Validv_Filinilogdtahora',iparms:[]");
         setEventMetadata("VALIDV_FILINILOGDTAHORA",",oparms:[]}");
         // Validator for the end date-time filter, declared with no input or output variables.
         setEventMetadata("VALIDV_FILFIMLOGDTAHORA","{handler:'Validv_Filfimlogdtahora',iparms:[]");
         setEventMetadata("VALIDV_FILFIMLOGDTAHORA",",oparms:[]}");
         // Validator for the interchange action filter combo, declared with no input or output
         // variables.
         setEventMetadata("VALIDV_FILTROACAOINTERCAMBIO","{handler:'Validv_Filtroacaointercambio',iparms:[]");
         setEventMetadata("VALIDV_FILTROACAOINTERCAMBIO",",oparms:[]}");
         // Validator for the document type filter combo, declared with no input or output
         // variables.
         setEventMetadata("VALIDV_FILLOGTIPODOC","{handler:'Validv_Fillogtipodoc',iparms:[]");
         setEventMetadata("VALIDV_FILLOGTIPODOC",",oparms:[]}");
         // Validator for the page-size combo variable, declared with no input or output variables.
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         // Validator for the row-level log date-time variable shown in the grid.
         setEventMetadata("VALIDV_LOGDTAHORA","{handler:'Validv_Logdtahora',iparms:[]");
         setEventMetadata("VALIDV_LOGDTAHORA",",oparms:[]}");
         // Validator for the row-level type combo variable.
         setEventMetadata("VALIDV_LGINTTIPO","{handler:'Validv_Lginttipo',iparms:[]");
         setEventMetadata("VALIDV_LGINTTIPO",",oparms:[]}");
         // Validator for the row-level interchange action combo variable.
         setEventMetadata("VALIDV_LGINTACAOINTERCAMBIO","{handler:'Validv_Lgintacaointercambio',iparms:[]");
         setEventMetadata("VALIDV_LGINTACAOINTERCAMBIO",",oparms:[]}");
         // Validator for the row-level CFE type description combo variable.
         setEventMetadata("VALIDV_LOGCFETIPODESCRICAO","{handler:'Validv_Logcfetipodescricao',iparms:[]");
         setEventMetadata("VALIDV_LOGCFETIPODESCRICAO",",oparms:[]}");
         // Validator keyed VALIDV_LOGTIPO, also declared with no input or output variables.
         setEventMetadata("VALIDV_LOGTIPO","{handler:'Validv_Logtipo',iparms:[]");
         setEventMetadata("VALIDV_LOGTIPO",",oparms:[]}");
      }

      /// <summary>
      /// Releases the panel's database resources. Cursors are closed before connections are
      /// considered.
      /// </summary>
      public override void cleanup( )
      {
         // Runs on every cleanup, whether or not this object is the main program.
         CloseCursors();
         // Connections are closed only when IsMain is true. When it is false, this method leaves
         // them open and closes only its own cursors.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

   }

}
