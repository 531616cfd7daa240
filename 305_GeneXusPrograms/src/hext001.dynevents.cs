/*
 * Declares, for each client event of the hext001 page, which server handler runs and which
 * variables and control properties travel into it and back out, and closes data resources when the
 * page object is cleaned up. InitializeDynEvents registers every event as a pair of
 * setEventMetadata calls: one with the handler name and its input list, one with its output list.
 * Most events that touch the grid share one input set (grid position, current page, filters, the
 * SDT collection and totals) and one output set (page, collection, totals, the TotalRegistors text
 * and the pager buttons' Class and Enabled). The row-level events read only the par* fields.
 * cleanup closes cursors and, for a main object, the context's connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.genexussamplessdeclaracion;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using SD;
using System.Data.Common;
namespace GeneXus.Programs
{
   public partial class hext001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Makes two setEventMetadata calls per event key, always in this order: the handler and
      /// iparms first, then the oparms. The first string opens an object and never closes it. The
      /// second starts with a comma and ends with the closing brace, so the two strings form one
      /// complete description only when read in that order. Keep each pair together and in order
      /// when adding or editing an event. In each entry, av names the server variable, fld the form
      /// field, ctrl and prop a control property, pic the field picture and type its data type.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH runs the handler named 'Refresh' rather than an E…HE2 one. Its inputs are the
         // same entries that ENTER and the paging events send, but here edtavAlterar_Visible and
         // edtavExcluir_Visible come near the front instead of the end.
         // GRDDADOS_nFirstRecordOnPage and GRDDADOS_nEOF carry the grid's position into the
         // handler. The filters AV22filtroMes, AV19filtroAno and AV23filtroSeq, along with
         // AV53VariaveisGlobais and the two Visible properties, appear only among inputs, so these
         // handlers read them but never send them back.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'}]");
         // This output list is repeated word for word for ENTER, VMOSTRANDO2.CLICK,
         // VPAGATUAL.CLICK, the four pager events and 'DLTDECPROV'. A new output variable must be
         // added to every copy, or the events left out will not return it. AV49TotalRegistors, of
         // type svchar, appears only in outputs, so the handler produces it and never receives it.
         // The Class and Enabled of BTN_PRIMEIRO, BTN_ANTERIOR, BTN_PROXIMO and BTN_ULTIMO are
         // returned, so the handler can restyle and enable or disable each button on every round
         // trip.
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // ENTER maps to E24HE2. Its input list matches the one used by the click, pager and
         // 'DLTDECPROV' events. Entries with no fld, such as cmbavPagatual, come just before the
         // variable of the same combo, such as AV35PagAtual, so the combo control travels along
         // with its value. By their pictures, AV22filtroMes (Z9) holds up to two digits and
         // AV19filtroAno (ZZZ9) up to four.
         setEventMetadata("ENTER","{handler:'E24HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // VMOSTRANDO2.CLICK fires from the vMOSTRANDO2 combo and runs E11HE2 with the shared grid
         // inputs and outputs. Its value, AV30Mostrando2, has the picture ZZ9, which allows up to
         // three digits. Because the whole AV58SDTDeclaracion collection is both sent and
         // returned, any change the handler makes to it reaches the page in the same response.
         setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E11HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // VPAGATUAL.CLICK fires from the page combo and runs E12HE2 with exactly the same inputs
         // and outputs as VMOSTRANDO2.CLICK. Choosing a page therefore sends AV35PagAtual together
         // with AV47TotalItems, AV48TotalPaginas and the collection, and receives the page, totals
         // and pager-button state back.
         setEventMetadata("VPAGATUAL.CLICK","{handler:'E12HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("VPAGATUAL.CLICK",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and 'ULTIMO' are keyed in quotes as user events and
         // map to E13HE2 through E16HE2 in that order. Apart from the key and the handler name,
         // the four pairs are identical to ENTER's lists.
         setEventMetadata("'PRIMEIRO'","{handler:'E13HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("'PRIMEIRO'",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ANTERIOR'","{handler:'E14HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("'ANTERIOR'",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'PROXIMO'","{handler:'E15HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("'PROXIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         setEventMetadata("'ULTIMO'","{handler:'E16HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''}]");
         setEventMetadata("'ULTIMO'",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // 'INCLUIR' runs E17HE2 with empty input and output lists. Its handler receives no form
         // value through this event and declares nothing to send back to the page.
         setEventMetadata("'INCLUIR'","{handler:'E17HE2',iparms:[]");
         setEventMetadata("'INCLUIR'",",oparms:[]}");
         // 'UPDDECPROV' runs E18HE2 and reads only the row values AV68parSeq, AV69parRUC (char),
         // AV70parYear and AV71parMonth, which travels with its cmbavParmonth combo. Its output
         // list is empty, so the grid, totals and pager buttons are not returned by this event.
         setEventMetadata("'UPDDECPROV'","{handler:'E18HE2',iparms:[{av:'AV68parSeq',fld:'vPARSEQ',pic:'ZZZ9',type:'int'},{av:'AV69parRUC',fld:'vPARRUC',pic:'',type:'char'},{av:'AV70parYear',fld:'vPARYEAR',pic:'ZZZ9',type:'int'},{av:'cmbavParmonth'},{av:'AV71parMonth',fld:'vPARMONTH',pic:'Z9',type:'int'}]");
         setEventMetadata("'UPDDECPROV'",",oparms:[]}");
         // 'COPDECPROV' runs E19HE2 with the same four par* inputs as 'UPDDECPROV' and likewise
         // declares no outputs.
         setEventMetadata("'COPDECPROV'","{handler:'E19HE2',iparms:[{av:'AV68parSeq',fld:'vPARSEQ',pic:'ZZZ9',type:'int'},{av:'AV69parRUC',fld:'vPARRUC',pic:'',type:'char'},{av:'AV70parYear',fld:'vPARYEAR',pic:'ZZZ9',type:'int'},{av:'cmbavParmonth'},{av:'AV71parMonth',fld:'vPARMONTH',pic:'Z9',type:'int'}]");
         setEventMetadata("'COPDECPROV'",",oparms:[]}");
         // 'DLTDECPROV' runs E20HE2. Its inputs are the full shared grid list with the four par*
         // values appended at the end. Unlike 'UPDDECPROV' and 'COPDECPROV', it also returns the
         // shared output set, so the page number, collection, totals and pager buttons come back
         // with its response.
         setEventMetadata("'DLTDECPROV'","{handler:'E20HE2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFiltromes'},{av:'AV22filtroMes',fld:'vFILTROMES',pic:'Z9',type:'int'},{av:'AV19filtroAno',fld:'vFILTROANO',pic:'ZZZ9',type:'int'},{av:'AV23filtroSeq',fld:'vFILTROSEQ',pic:'Z9',type:'int'},{av:'cmbavMostrando2'},{av:'AV30Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'edtavAlterar_Visible',ctrl:'vALTERAR',prop:'Visible'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV68parSeq',fld:'vPARSEQ',pic:'ZZZ9',type:'int'},{av:'AV69parRUC',fld:'vPARRUC',pic:'',type:'char'},{av:'AV70parYear',fld:'vPARYEAR',pic:'ZZZ9',type:'int'},{av:'cmbavParmonth'},{av:'AV71parMonth',fld:'vPARMONTH',pic:'Z9',type:'int'}]");
         setEventMetadata("'DLTDECPROV'",",oparms:[{av:'cmbavPagatual'},{av:'AV35PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV13Count_SDTDeclaracion',fld:'vCOUNT_SDTDECLARACION',pic:''},{av:'AV58SDTDeclaracion',fld:'vSDTDECLARACION',pic:''},{av:'AV47TotalItems',fld:'vTOTALITEMS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV48TotalPaginas',fld:'vTOTALPAGINAS',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV49TotalRegistors',fld:'vTOTALREGISTORS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
         // The VALIDV_ validators for FILTROMES, MOSTRANDO2, PARMONTH and GRIDDECZONAINFORMADA
         // each map to a Validv_ handler. All of them declare empty input and output lists.
         setEventMetadata("VALIDV_FILTROMES","{handler:'Validv_Filtromes',iparms:[]");
         setEventMetadata("VALIDV_FILTROMES",",oparms:[]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("VALIDV_PARMONTH","{handler:'Validv_Parmonth',iparms:[]");
         setEventMetadata("VALIDV_PARMONTH",",oparms:[]}");
         setEventMetadata("VALIDV_GRIDDECZONAINFORMADA","{handler:'Validv_Griddeczonainformada',iparms:[]");
         setEventMetadata("VALIDV_GRIDDECZONAINFORMADA",",oparms:[]}");
         // Validv_Dataassstr is registered under the key "NULL" rather than a VALIDV_ key. Like
         // the validators above, it has empty input and output lists.
         setEventMetadata("NULL","{handler:'Validv_Dataassstr',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Releases the page's data resources, in two steps whose order matters.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed first, before any connection they might be using is closed.
         CloseCursors();
         // Connections are closed only when IsMain is true. When it is false, this call closes the
         // cursors and leaves the context's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

   }

}
