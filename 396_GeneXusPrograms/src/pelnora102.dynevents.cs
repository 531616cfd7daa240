/*
 * Declares, for the pelnora102 page, every client event it answers: the handler to run, the
 * variables and control properties sent to the server before the handler runs (iparms), and those
 * sent back afterwards (oparms). It also releases the page's cursors and connections on cleanup.
 * InitializeDynEvents registers each event with two setEventMetadata calls under the same name.
 * The first fragment opens the object with the handler and iparms, and the second adds ",oparms"
 * and the closing brace, so the pair only forms a complete object in that order. The refresh,
 * enter, page-size and paging events share one set of inputs and outputs, so the grid, page
 * counter, navigation buttons and export captions are updated together whichever of them fires.
 */
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Programs;
using Microsoft.CSharp;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
    public partial class pelnora102 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Only records strings keyed by event name and reads no page state. Handler names, av
        /// names and fld ids sit inside string literals, so the compiler does not check them
        /// against anything.
        /// </summary>
        public override void InitializeDynEvents()
        {
            // REFRESH inputs are the grid's first-record offset and nEOF value, its Rows property,
            // the date range, the RptRucEmi filter, the page-size combo and value, and the two
            // export parameters. Picture 'ZZZ9' gives AV27Mostrando2 four digit positions, so 9999
            // is the largest value it shows. 'ZZZZZZZZZ9' gives AV63ParMaxArqExportacao ten.
            setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            // REFRESH returns fifteen outputs: the grid's Rows, the current-page combo and its
            // value, the total page count, the Class and Enabled properties of the four navigation
            // buttons, the total-records text (svchar), and the captions of both export buttons.
            setEventMetadata("REFRESH", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // ENTER runs E21BM2 with the same inputs as REFRESH, listed in a different order.
            setEventMetadata("ENTER", "{handler:'E21BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            // These outputs match REFRESH entry for entry, so pressing Enter repaints the same
            // paging controls.
            setEventMetadata("ENTER", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // Changing the page-size combo runs E11BM2 with the REFRESH inputs.
            setEventMetadata("VMOSTRANDO2.CLICK", "{handler:'E11BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            // The outputs include the total page count and the buttons' Enabled state, so a new
            // page size can change both.
            setEventMetadata("VMOSTRANDO2.CLICK", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // Picking a page in the current-page combo runs E12BM2. It sends the common inputs
            // plus cmbavPagatual and AV32PagAtual, which is the only place the chosen page is an
            // input.
            setEventMetadata("VPAGATUAL.CLICK", "{handler:'E12BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'}]");
            // The oparms list is empty, so this event sends no variable or property back through
            // the metadata.
            setEventMetadata("VPAGATUAL.CLICK", ",oparms:[]}");
            // The 'BUSCAR' command runs E13BM2 with the common filter and paging inputs.
            setEventMetadata("'BUSCAR'", "{handler:'E13BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            // Besides the common paging outputs, 'BUSCAR' returns the TXTMENSAGEM and JS label
            // captions and AV11DatFim. This lets its handler show a message, set script text and
            // replace the end date on the page.
            setEventMetadata("'BUSCAR'", ",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and 'ULTIMO' each have their own handler, E14BM2
            // to E17BM2. All four share the REFRESH inputs.
            setEventMetadata("'PRIMEIRO'", "{handler:'E14BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            // The outputs are the same fifteen as REFRESH, so every navigation move returns the
            // current page, total pages and each button's Class and Enabled state.
            setEventMetadata("'PRIMEIRO'", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // Sends the grid offset, Rows and filters, the same as the other three navigation
            // commands.
            setEventMetadata("'ANTERIOR'", "{handler:'E15BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            setEventMetadata("'ANTERIOR'", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // Same inputs as the navigation commands around it, handled by E16BM2.
            setEventMetadata("'PROXIMO'", "{handler:'E16BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            setEventMetadata("'PROXIMO'", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // Same inputs again, handled by E17BM2.
            setEventMetadata("'ULTIMO'", "{handler:'E17BM2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'cmbavMostrando2'},{av:'AV27Mostrando2',fld:'vMOSTRANDO2',pic:'ZZZ9',type:'int'},{av:'AV64ParPerArqExportacao',fld:'vPARPERARQEXPORTACAO',pic:'ZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'}]");
            setEventMetadata("'ULTIMO'", ",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV32PagAtual',fld:'vPAGATUAL',pic:'ZZZ9',type:'int'},{av:'AV38TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZ9',type:'int'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'},{av:'AV60TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTNEXPORTAR',prop:'Caption'},{ctrl:'BTNEXPORTAR2',prop:'Caption'}]}");
            // 'EXPORTAR' runs E18BM2 and is the only event here whose inputs carry grid:52.
            // AV49Exportar, RptRepCodigo, RptDtaAssinatura and RptSeq are read from the rows of
            // GRDDADOS, and nRC_GXsfl_52 sends the grid's row count through the GridRC property.
            // It also takes ParCodigo, PAREXPLIMITE and both export-limit variables, but no date
            // or RptRucEmi filter.
            setEventMetadata("'EXPORTAR'", "{handler:'E18BM2',iparms:[{av:'AV49Exportar',fld:'vEXPORTAR',grid:52,pic:'',type:'boolean'},{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_52',ctrl:'GRDDADOS',prop:'GridRC',grid:52,type:'int'},{av:'A439RptRepCodigo',fld:'RPTREPCODIGO',grid:52,pic:'ZZZZZZZZZ9',type:'int'},{av:'A389RptDtaAssinatura',fld:'RPTDTAASSINATURA',grid:52,pic:'',type:'date'},{av:'A390RptSeq',fld:'RPTSEQ',grid:52,pic:'ZZZZ9',type:'int'},{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A224ParCodigo',fld:'PARCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A995ParExpLimite',fld:'PAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'AV54ParExpLimite',fld:'vPAREXPLIMITE',pic:'ZZZZ9',type:'int'}]");
            // The outputs are the message and JS label captions, AV50SDTExpReporteDiario,
            // AV54ParExpLimite, and the TXTIFRAMEDOWNLOAD caption used for the download.
            setEventMetadata("'EXPORTAR'", ",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV50SDTExpReporteDiario',fld:'vSDTEXPREPORTEDIARIO',pic:''},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'AV54ParExpLimite',fld:'vPAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'}]}");
            // 'EXPORTARTODOS' runs E19BM2 and sends no grid or paging state. Its inputs are the
            // record attributes without a grid tag, the RptRucEmi and date-range filters,
            // RptStatus and the export limits. It also takes AV50SDTExpReporteDiario as an input,
            // so that value goes both ways.
            setEventMetadata("'EXPORTARTODOS'", "{handler:'E19BM2',iparms:[{av:'AV63ParMaxArqExportacao',fld:'vPARMAXARQEXPORTACAO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A224ParCodigo',fld:'PARCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A995ParExpLimite',fld:'PAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'AV54ParExpLimite',fld:'vPAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'A388RptRucEmi',fld:'RPTRUCEMI',pic:'',type:'char'},{av:'AV34RptRucEmi',fld:'vRPTRUCEMI',pic:'',type:'char'},{av:'A389RptDtaAssinatura',fld:'RPTDTAASSINATURA',pic:'',type:'date'},{av:'AV14DatInicio',fld:'vDATINICIO',pic:'',type:'date'},{av:'AV11DatFim',fld:'vDATFIM',pic:'',type:'date'},{av:'A393RptStatus',fld:'RPTSTATUS',pic:'9',type:'int'},{av:'A439RptRepCodigo',fld:'RPTREPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A390RptSeq',fld:'RPTSEQ',pic:'ZZZZ9',type:'int'},{av:'AV50SDTExpReporteDiario',fld:'vSDTEXPREPORTEDIARIO',pic:''}]");
            // These are the same five outputs as 'EXPORTAR', so both export commands update the
            // page in the same way.
            setEventMetadata("'EXPORTARTODOS'", ",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV50SDTExpReporteDiario',fld:'vSDTEXPREPORTEDIARIO',pic:''},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'AV54ParExpLimite',fld:'vPAREXPLIMITE',pic:'ZZZZ9',type:'int'},{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'}]}");
            // The validation events for the start date, end date and page size, and below them
            // RptRucEmi, RptDtaAssinatura and RptSeq, each name a handler but have empty iparms
            // and oparms.
            setEventMetadata("VALIDV_DATINICIO", "{handler:'Validv_Datinicio',iparms:[]");
            setEventMetadata("VALIDV_DATINICIO", ",oparms:[]}");
            setEventMetadata("VALIDV_DATFIM", "{handler:'Validv_Datfim',iparms:[]");
            setEventMetadata("VALIDV_DATFIM", ",oparms:[]}");
            setEventMetadata("VALIDV_MOSTRANDO2", "{handler:'Validv_Mostrando2',iparms:[]");
            setEventMetadata("VALIDV_MOSTRANDO2", ",oparms:[]}");
            setEventMetadata("VALID_RPTRUCEMI", "{handler:'Valid_Rptrucemi',iparms:[]");
            setEventMetadata("VALID_RPTRUCEMI", ",oparms:[]}");
            setEventMetadata("VALID_RPTDTAASSINATURA", "{handler:'Valid_Rptdtaassinatura',iparms:[]");
            setEventMetadata("VALID_RPTDTAASSINATURA", ",oparms:[]}");
            setEventMetadata("VALID_RPTSEQ", "{handler:'Valid_Rptseq',iparms:[]");
            setEventMetadata("VALID_RPTSEQ", ",oparms:[]}");
            // The event key here is the literal "NULL", paired with the Valid_Rptrepcodigo
            // handler. Like the validations above, its parameter lists are empty.
            setEventMetadata("NULL", "{handler:'Valid_Rptrepcodigo',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
        }

        /// <summary>
        /// Releases the page's database resources on cleanup.
        /// </summary>
        public override void cleanup()
        {
            // Cursors are closed first, whether or not this page is main.
            CloseCursors();
            // The context's connections are closed only when IsMain is true. When it is false,
            // this page leaves them open.
            if (IsMain)
            {
                context.CloseConnections();
            }
        }
    }
}
