/*
 * Registers, for each screen event of pelnora016, the handler it runs and the variables, grid
 * values and control properties listed with it, and releases database resources in cleanup.
 * InitializeDynEvents does nothing but call setEventMetadata, and it makes two calls per key: the
 * first string names the handler and lists iparms, and the second adds oparms and closes the
 * object. The refresh, enter, paging and import events share one input list built around the
 * GRDDADOS grid. The row click events pass A257RecCodigo and A258RecRUC, and the validation events
 * list no parameters. cleanup closes cursors before it may close the context's connections.
 */
using System.Drawing.Printing;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class pelnora016 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Each key is registered by a pair of calls whose strings are two halves of one object
		/// literal. The first half opens with "{handler:" and ends after the iparms array. The
		/// second half starts with ",oparms:" and supplies the closing brace. Neither string is
		/// well formed alone, so a new event needs both calls, with the same key and in this order.
		/// An entry names a variable with av and its field with fld, a control property with ctrl
		/// and prop, or carries only av, as the grid paging values and the cmbav combos do.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH maps to the handler Refresh and lists 17 iparms. These are
			// GRDDADOS_nFirstRecordOnPage, GRDDADOS_nEOF and subGrddados_Rows, then the filter
			// variables AV37, AV22, AV36 and AV23, then the four date variables AV43, AV44, AV47
			// and AV46, then AV28Mostrando2, AV13ObjUsrIncluir, AV10ObjUsrAlterar and
			// AV38SisObjNome. The same 17 entries, in the same order, recur in ENTER,
			// VMOSTRANDO2.CLICK, the four navigation events and 'IMPORTAR', and they begin the
			// VPAGATUAL.CLICK list. Editing one copy without the others makes these events carry
			// different values. Each cmbav entry sits directly before the variable it is paired
			// with.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			// The REFRESH outputs are the TXTMENSAGEM caption, the grid Rows property, the
			// cmbavPagatual combo with AV14PagAtual, AV16TotalPaginas, AV48TotalRegistros, and the
			// Class and Enabled properties of BTN_PRIMEIRO, BTN_ANTERIOR, BTN_PROXIMO and
			// BTN_ULTIMO. ENTER, the four navigation events and 'IMPORTAR' repeat this exact list.
			// Every one of these events therefore declares a change to the page counters and to
			// all four button states, not only the button that was pressed.
			setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// 'INCLUIR' maps to E111Z2 with empty iparms and oparms. No screen value is listed as
			// going into or coming back from that handler, and no filter or grid state is listed
			// with it.
			setEventMetadata("'INCLUIR'","{handler:'E111Z2',iparms:[]");
			setEventMetadata("'INCLUIR'",",oparms:[]}");
			// VALTERAR.CLICK maps to E201Z2 and lists only A257RecCodigo and A258RecRUC as inputs,
			// with no outputs. The RECWSVURL, RECRESPTECEMAIL, RECRUC, RECRAZSOCIAL and RECEMAIL
			// clicks below use these same two inputs and empty outputs, with the handlers E241Z2
			// through E281Z2 in that order. None of the six lists a filter, paging or grid value.
			setEventMetadata("VALTERAR.CLICK","{handler:'E201Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("VALTERAR.CLICK",",oparms:[]}");
			// ENTER maps to E221Z2. Its inputs and outputs match REFRESH entry for entry, so the
			// same grid, counter and button properties are declared whichever of the two events
			// fires.
			setEventMetadata("ENTER","{handler:'E221Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// VMOSTRANDO2.CLICK maps to E121Z2 with the shared 17 inputs. Its oparms contain the
			// same members as REFRESH, but subGrddados_Rows comes before the TXTMENSAGEM caption
			// instead of after it.
			setEventMetadata("VMOSTRANDO2.CLICK","{handler:'E121Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("VMOSTRANDO2.CLICK",",oparms:[{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// VPAGATUAL.CLICK maps to E131Z2. Its iparms are the shared 17 entries followed by
			// cmbavPagatual and AV14PagAtual, 19 in all, so the selected page is listed as an
			// input only for this event. Its oparms are empty, so unlike the navigation buttons it
			// lists no counters, label caption or button Class and Enabled values.
			setEventMetadata("VPAGATUAL.CLICK","{handler:'E131Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'}]");
			setEventMetadata("VPAGATUAL.CLICK",",oparms:[]}");
			// 'PRIMEIRO', 'ANTERIOR', 'PROXIMO' and 'ULTIMO' map to E141Z2, E151Z2, E161Z2 and
			// E171Z2 in that order. All four carry the shared 17 inputs and the full REFRESH
			// output list.
			setEventMetadata("'PRIMEIRO'","{handler:'E141Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("'PRIMEIRO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'ANTERIOR'","{handler:'E151Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("'ANTERIOR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'PROXIMO'","{handler:'E161Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("'PROXIMO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("'ULTIMO'","{handler:'E171Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("'ULTIMO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			// 'IMPORTAR' maps to E181Z2. It has the same inputs and outputs as the navigation
			// events, so the grid, the page counters, AV48TotalRegistros and the button states are
			// all listed as changed by it.
			setEventMetadata("'IMPORTAR'","{handler:'E181Z2',iparms:[{av:'GRDDADOS_nFirstRecordOnPage',type:'int'},{av:'GRDDADOS_nEOF',type:'int'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'AV37filtroRecRazSocial',fld:'vFILTRORECRAZSOCIAL',pic:'',type:'svchar'},{av:'AV22FiltroRUC',fld:'vFILTRORUC',pic:'',type:'char'},{av:'AV36filtroRecEmail',fld:'vFILTRORECEMAIL',pic:'',type:'svchar'},{av:'cmbavFiltrorecativo'},{av:'AV23filtroRecAtivo',fld:'vFILTRORECATIVO',pic:'',type:'svchar'},{av:'AV43FillIniDate',fld:'vFILLINIDATE',pic:'',type:'date'},{av:'AV44FillFinDate',fld:'vFILLFINDATE',pic:'',type:'date'},{av:'AV47filtroTransicionDateIni',fld:'vFILTROTRANSICIONDATEINI',pic:'',type:'date'},{av:'AV46filtroTransicionDateFin',fld:'vFILTROTRANSICIONDATEFIN',pic:'',type:'date'},{av:'cmbavMostrando2'},{av:'AV28Mostrando2',fld:'vMOSTRANDO2',pic:'ZZ9',type:'int'},{av:'AV13ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV38SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'}]");
			setEventMetadata("'IMPORTAR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'subGrddados_Rows',ctrl:'GRDDADOS',prop:'Rows'},{av:'cmbavPagatual'},{av:'AV14PagAtual',fld:'vPAGATUAL',pic:'ZZZZZZZ9',type:'int'},{av:'AV16TotalPaginas',fld:'vTOTALPAGINAS',pic:'Z,ZZZ,ZZZ,ZZ9',type:'int'},{av:'AV48TotalRegistros',fld:'vTOTALREGISTROS',pic:'',type:'svchar'},{ctrl:'BTN_PRIMEIRO',prop:'Class'},{ctrl:'BTN_PRIMEIRO',prop:'Enabled'},{ctrl:'BTN_ANTERIOR',prop:'Class'},{ctrl:'BTN_ANTERIOR',prop:'Enabled'},{ctrl:'BTN_PROXIMO',prop:'Class'},{ctrl:'BTN_PROXIMO',prop:'Enabled'},{ctrl:'BTN_ULTIMO',prop:'Class'},{ctrl:'BTN_ULTIMO',prop:'Enabled'}]}");
			setEventMetadata("RECWSVURL.CLICK","{handler:'E241Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("RECWSVURL.CLICK",",oparms:[]}");
			setEventMetadata("RECRESPTECEMAIL.CLICK","{handler:'E251Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("RECRESPTECEMAIL.CLICK",",oparms:[]}");
			setEventMetadata("RECRUC.CLICK","{handler:'E261Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("RECRUC.CLICK",",oparms:[]}");
			setEventMetadata("RECRAZSOCIAL.CLICK","{handler:'E271Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("RECRAZSOCIAL.CLICK",",oparms:[]}");
			setEventMetadata("RECEMAIL.CLICK","{handler:'E281Z2',iparms:[{av:'A257RecCodigo',fld:'RECCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A258RecRUC',fld:'RECRUC',pic:'',type:'char'}]");
			setEventMetadata("RECEMAIL.CLICK",",oparms:[]}");
			// The six VALIDV_ keys map to the Validv_ handlers for AV23filtroRecAtivo, the four
			// date variables and AV28Mostrando2. Every one of them lists empty iparms and oparms.
			setEventMetadata("VALIDV_FILTRORECATIVO","{handler:'Validv_Filtrorecativo',iparms:[]");
			setEventMetadata("VALIDV_FILTRORECATIVO",",oparms:[]}");
			setEventMetadata("VALIDV_FILLINIDATE","{handler:'Validv_Fillinidate',iparms:[]");
			setEventMetadata("VALIDV_FILLINIDATE",",oparms:[]}");
			setEventMetadata("VALIDV_FILLFINDATE","{handler:'Validv_Fillfindate',iparms:[]");
			setEventMetadata("VALIDV_FILLFINDATE",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROTRANSICIONDATEINI","{handler:'Validv_Filtrotransiciondateini',iparms:[]");
			setEventMetadata("VALIDV_FILTROTRANSICIONDATEINI",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROTRANSICIONDATEFIN","{handler:'Validv_Filtrotransiciondatefin',iparms:[]");
			setEventMetadata("VALIDV_FILTROTRANSICIONDATEFIN",",oparms:[]}");
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
			// The key here is the literal text NULL rather than an event name, and it is paired
			// with the handler Valid_Recativo and empty lists. As with every other pair, both
			// calls must use exactly the same key string.
			setEventMetadata("NULL","{handler:'Valid_Recativo',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Cursors are closed first. The context's connections are closed only when IsMain is true,
		/// so when this object is not the main one its connections are not closed here.
		/// </summary>
		public override void cleanup( )
		{
			// Closing the cursors before any connection means no open cursor is left depending on
			// a connection that has already been closed.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
