/*
 * Registers, for a page with filters and a paged grid, the table of client events: which server
 * handler each event runs, which screen values go in, and which values come back. The class is a
 * partial GXDataArea that also asks ASP.NET for session state, and InitializeDynEvents, an
 * override, is its only member here. Each event is described by two consecutive setEventMetadata
 * calls under the same name: the first opens an object with handler and iparms, and the second
 * adds oparms and the closing brace. Refresh and the paging events share one input set of filters,
 * page position and the SDTNUC021 collection, and return the totals, page number and
 * navigation-button state, so they stay in step with each other. Every event also passes
 * AV24isFirst in and back out.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Binding;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureFunctions.Handlers;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail.Client;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Components;
using GeneXus.Web.Controllers;
using GeneXus.Web.Theme;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class pelnora183 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base-class hook that fills the event table; it only calls setEventMetadata
      /// in pairs and computes nothing. The entries refer to handlers, fields and controls only by
      /// string, so renaming any of them elsewhere means the matching text here must change too.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh input list. av names the variable, fld the form field it binds to, and pic its
         // display picture: 'ZZZ9' allows up to four digits, and '99/99/9999 99:99' is a date with
         // a four-digit year and time to the minute. Entries with ctrl and prop, such as the
         // Jsonclick of vREENVIAR, carry a control property rather than a variable. The grid
         // paging state (GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF) also goes in, along with the
         // whole SDTNUC021 collection and its count.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // Second half of the refresh entry. It begins with a comma and ends with the closing
         // brace, so it must directly follow the first half under the same name, because neither
         // half is a complete object on its own. Refresh returns the record and page totals, the
         // current page, and the Class and Enabled properties of the four navigation buttons. The
         // two filter combos and the date filters come back too, so values changed on the server
         // show in the filter bar.
         setEventMetadata("REFRESH",",oparms:[{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Grid load runs E20I62 with only the SDTNUC021 collection and the isFirst flag as input;
         // it takes none of the filter fields.
         setEventMetadata("GRDDADOS.LOAD","{handler:'E20I62',iparms:[{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // Per-row outputs of the load: the selection flag, the two key fields EmpCodigo and
         // FilSequencial, the RUC, the status combo, the timestamp, the error text and the resend
         // field. The row timestamp picture '99/99/99 99:99:99' has a two-digit year and includes
         // seconds, unlike the filter dates, which have a four-digit year and stop at the minute.
         setEventMetadata("GRDDADOS.LOAD",",oparms:[{av:'AV39isSelecionado',fld:'vISSELECIONADO',pic:''},{av:'AV10EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV15FilSequencial',fld:'vFILSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV14FilRuc',fld:'vFILRUC',pic:''},{av:'cmbavFilstatus'},{av:'AV16FilStatus',fld:'vFILSTATUS',pic:''},{av:'AV13FilFchHorEjecucion',fld:'vFILFCHHOREJECUCION',pic:'99/99/99 99:99:99'},{av:'AV12FilErrDesc',fld:'vFILERRDESC',pic:''},{av:'AV28Reenviar',fld:'vREENVIAR',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Bulk retry runs E11I62. The entries tagged grid:137 are column values of grid 137, and
         // they are sent alongside the row count nRC_GXsfl_137, read from the grid's GridRC
         // property, so each selection flag can be matched with its row's EmpCodigo and
         // FilSequencial.
         setEventMetadata("'REINTENTARSELECIONADOS'","{handler:'E11I62',iparms:[{av:'AV39isSelecionado',fld:'vISSELECIONADO',grid:137,pic:''},{av:'GRDDADOS_nFirstRecordOnPage'},{av:'nRC_GXsfl_137',ctrl:'GRDDADOS',grid:137,prop:'GridRC',grid:137},{av:'AV10EmpCodigo',fld:'vEMPCODIGO',grid:137,pic:'ZZZZZZZZZ9'},{av:'AV15FilSequencial',fld:'vFILSEQUENCIAL',grid:137,pic:'ZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // Bulk retry returns only the TXTMENSAGEM caption and isFirst; its outputs do not update
         // the grid, the totals or the pager.
         setEventMetadata("'REINTENTARSELECIONADOS'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Clicking vREENVIAR in a row runs E21I62 with the full refresh input set plus
         // AV10EmpCodigo and AV15FilSequencial. Here those two keys carry no grid:137 tag, unlike
         // in the bulk retry entry.
         setEventMetadata("VREENVIAR.CLICK","{handler:'E21I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV10EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV15FilSequencial',fld:'vFILSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // These outputs match the refresh entry member for member and in the same order, so a
         // single resend sends back the same totals, page number and button states as a refresh.
         setEventMetadata("VREENVIAR.CLICK",",oparms:[{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Changing the vMOSTRANDO2 combo runs E12I62 with the same inputs as a refresh, so its
         // handler sees the current filters, page position and collection.
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E12I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // Returns the same members as refresh, but with the page combo and AV27PagAtual listed
         // ahead of the totals; the order inside oparms differs between entries while the set
         // stays the same.
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Picking a page in the vPAGATUAL combo runs E13I62 with the refresh inputs, and its
         // outputs repeat the refresh list in the same order.
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E13I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // The four pager buttons PRIMEIRO, ANTERIOR, PROXIMO and ULTIMO run E14I62 to E17I62.
         // Each sends the full refresh input set, including AV33TotalPaginas, so each handler has
         // the page count as well as the current page.
         setEventMetadata("'PRIMEIRO'","{handler:'E14I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         // Of the four pager buttons, only PRIMEIRO also returns the TXTMENSAGEM caption, so only
         // this one sends the message label back to the screen.
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // ANTERIOR takes the same inputs as PRIMEIRO, but its outputs omit the message caption.
         setEventMetadata("'ANTERIOR'","{handler:'E15I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // PROXIMO mirrors ANTERIOR: it has the refresh inputs and returns the pager state without
         // the message caption.
         setEventMetadata("'PROXIMO'","{handler:'E16I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // ULTIMO follows the same pattern as the other pager buttons, using handler E17I62.
         setEventMetadata("'ULTIMO'","{handler:'E17I62',iparms:[{av:'GRDDADOS_nFirstRecordOnPage'},{av:'GRDDADOS_nEOF'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'cmbavMostrando2'},{av:'AV26Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9'},{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV41FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9'},{av:'AV20FiltroFilRUC',fld:'vFILTROFILRUC',pic:''},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'AV19FiltroFilEmailEnvio',fld:'vFILTROFILEMAILENVIO',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'edtavReenviar_Jsonclick',ctrl:'vREENVIAR',prop:'Jsonclick'},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV27PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9'},{av:'AV34TotalRegistors',fld:'vTOTALREGISTORS',pic:''},{av:'AV33TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'cmbavFiltrofilstatus'},{av:'AV21FiltroFilStatus',fld:'vFILTROFILSTATUS',pic:''},{av:'cmbavFiltrofiltipotarefa'},{av:'AV36FiltroFilTipoTarefa',fld:'vFILTROFILTIPOTAREFA',pic:'ZZZ9'},{av:'AV18FiltroFechaInicial',fld:'vFILTROFECHAINICIAL',pic:'99/99/9999 99:99'},{av:'AV17FiltroFechaFinal',fld:'vFILTROFECHAFINAL',pic:'99/99/9999 99:99'},{av:'AV9CountSDTNUC021',fld:'vCOUNTSDTNUC021',pic:''},{av:'AV5SDTNUC021',fld:'vSDTNUC021',pic:''},{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // Back runs E18I62 and exchanges only the isFirst flag; it reads no filter or grid
         // values.
         setEventMetadata("'VOLTAR'","{handler:'E18I62',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("'VOLTAR'",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // From here on, each field validation is its own handler and, like every event in the
         // table, sends AV24isFirst in and returns it. None of them lists the field being checked
         // among its inputs or outputs.
         setEventMetadata("VALIDV_FILTROFILSTATUS","{handler:'Validv_Filtrofilstatus',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILTROFILSTATUS",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         setEventMetadata("VALIDV_FILTROFECHAINICIAL","{handler:'Validv_Filtrofechainicial',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILTROFECHAINICIAL",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         setEventMetadata("VALIDV_FILTROFECHAFINAL","{handler:'Validv_Filtrofechafinal',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILTROFECHAFINAL",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         setEventMetadata("VALIDV_FILTROFILTIPOTAREFA","{handler:'Validv_Filtrofiltipotarefa',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILTROFILTIPOTAREFA",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // AV26Mostrando2 has this validation entry as well as the VMOSTRANDO2.CLICK entry above;
         // the two are registered under different names and run different handlers.
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // This entry and the next validate grid-row fields, the row status combo and the row
         // timestamp, rather than filter fields.
         setEventMetadata("VALIDV_FILSTATUS","{handler:'Validv_Filstatus',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILSTATUS",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         setEventMetadata("VALIDV_FILFCHHOREJECUCION","{handler:'Validv_Filfchhorejecucion',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("VALIDV_FILFCHHOREJECUCION",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
         // The Validv_Reenviar handler is registered under the event name NULL, while the other
         // validations use a VALIDV_ name. Any change to this entry must keep both halves of the
         // pair under the same key.
         setEventMetadata("NULL","{handler:'Validv_Reenviar',iparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV24isFirst',fld:'vISFIRST',pic:''}]}");
      }

   }

}
