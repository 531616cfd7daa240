/*
 * Registers, for the page class pelnora078, the client-side event table that links each page event
 * to its handler, and releases database resources when the page object is cleaned up.
 * InitializeDynEvents passes each event to setEventMetadata as two string pieces: the first names
 * the handler and its input list (iparms), the second its output list (oparms). The two pieces
 * only form one complete object when joined first-then-second, so the pairs must stay in this
 * order. Every event, including the validators, lists the two boolean function flags among both
 * its inputs and its outputs. cleanup closes cursors first, then connections, but only when the
 * object is the main one.
 */
using System.Runtime.CompilerServices;
using System.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every entry follows the same scheme. "av" names the page variable or control property.
      /// "fld" or "ctrl"/"prop" names the matching field or control. "pic" gives its display mask,
      /// and "type" gives its value kind. To add a variable to an event, it must be added to the
      /// right list (iparms to read it, oparms to return it), or the handler will not see or send
      /// back its value.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The first REFRESH piece deliberately ends after the iparms array with no closing brace.
         // Besides the grid's paging state (first record on page and end-of-file flag), it takes
         // in the company collection, mode, hash, global variables, session name and the MAC, IP
         // and last-communication fields. The MAC field uses a six-pair hyphenated mask, and the
         // timestamp uses a two-digit date and time mask.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'edtavGridexcluir_Jsonclick',ctrl:'vGRIDEXCLUIR',prop:'Jsonclick'},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A563EmpNomSucursal',fld:'EMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV75ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV81ConsumoHash',fld:'vCONSUMOHASH',pic:'',type:'svchar'},{av:'AV92Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV49pPdeCodigo',fld:'vPPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV50pModo',fld:'vPMODO',pic:'',type:'svchar'},{av:'AV19PdeMacAddress',fld:'vPDEMACADDRESS',pic:'XX-XX-XX-XX-XX-XX',type:'svchar'},{av:'AV20PdeIP',fld:'vPDEIP',pic:'',type:'svchar'},{av:'AV27PdeFchHorComunicacion',fld:'vPDEFCHHORCOMUNICACION',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV36SessionName',fld:'vSESSIONNAME',pic:'',type:'svchar'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // Starts with a comma so it continues the object opened above, then closes it with "]}".
         // Its outputs are the visibility of the code label, the name block and the download
         // block, plus the message caption. Together these let a refresh show or hide those areas.
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtpdecodigo_Visible',ctrl:'TXTPDECODIGO',prop:'Visible'},{av:'divDivpdenome_Visible',ctrl:'DIVPDENOME',prop:'Visible'},{av:'divDivdownloadpde_Visible',ctrl:'DIVDOWNLOADPDE',prop:'Visible'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // Load handler for the GRDEMPRESAS grid, run per row. It reads the company collection and
         // the current company code and branch name to fill each row.
         setEventMetadata("GRDEMPRESAS.LOAD","{handler:'E169Q2',iparms:[{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A563EmpNomSucursal',fld:'EMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // Each loaded row returns its own code, branch name and delete-column value. It also
         // returns the CSS class of the code and name cells, so per-row styling travels back with
         // the row data.
         setEventMetadata("GRDEMPRESAS.LOAD",",oparms:[{av:'AV35SDTEmpUsuario',fld:'vSDTEMPUSUARIO',pic:''},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'edtavGridempcodigo_Class',ctrl:'vGRIDEMPCODIGO',prop:'Class'},{av:'edtavGridempnomsucursal_Class',ctrl:'vGRIDEMPNOMSUCURSAL',prop:'Class'},{av:'AV30gridExcluir',fld:'vGRIDEXCLUIR',pic:'',type:'vchar'},{av:'AV28gridEmpCodigo',fld:'vGRIDEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV74gridEmpNomSucursal',fld:'vGRIDEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The ENTER handler is the widest input list. Its grid code entry carries grid:150, and
         // the grid's row count (nRC_GXsfl_150) and first-record position are sent alongside it.
         // Together these let the handler read the code value of each row in grid 150 rather than
         // a single value.
         setEventMetadata("ENTER","{handler:'E119Q2',iparms:[{av:'AV15PdeApodo',fld:'vPDEAPODO',pic:'',type:'svchar'},{av:'AV16PdeMaxSincronizacion',fld:'vPDEMAXSINCRONIZACION',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV14PdeCodigo',fld:'vPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV41TNUC026',fld:'vTNUC026',pic:''},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavPdeestado'},{av:'AV21PdeEstado',fld:'vPDEESTADO',pic:'Z9',type:'int'},{av:'AV64EmptyDate',fld:'vEMPTYDATE',pic:'',type:'date'},{av:'AV28gridEmpCodigo',fld:'vGRIDEMPCODIGO',grid:150,pic:'ZZZZZZZZZ9',type:'int'},{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_150',ctrl:'GRDEMPRESAS',prop:'GridRC',grid:150,type:'int'},{av:'AV59SDTNUC026',fld:'vSDTNUC026',pic:''},{av:'AV75ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV57PdeHTML',fld:'vPDEHTML',pic:'',type:'vchar'},{av:'A1069PdeCodigo',fld:'PDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV88CollectionEmpCodigo',fld:'vCOLLECTIONEMPCODIGO',pic:''},{av:'A1285EmpSucStatus',fld:'EMPSUCSTATUS',pic:'9',type:'int'},{av:'A508EmpChaveParceiro',fld:'EMPCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A810EmpRazSocial',fld:'EMPRAZSOCIAL',pic:'',type:'svchar'},{av:'AV81ConsumoHash',fld:'vCONSUMOHASH',pic:'',type:'svchar'},{av:'AV92Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // ENTER returns a broad set of results: the code and name, the collection of company
         // codes with an auxiliary code, the HTML text and its captions, and the enabled and
         // visible state of both function check boxes. It also returns the CSS classes of the
         // MAC/IP and date rows. Any new field ENTER changes must be added here to reach the page.
         setEventMetadata("ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV41TNUC026',fld:'vTNUC026',pic:''},{av:'AV64EmptyDate',fld:'vEMPTYDATE',pic:'',type:'date'},{av:'AV14PdeCodigo',fld:'vPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV18PdeNome',fld:'vPDENOME',pic:'@!',type:'svchar'},{av:'rowRowmaciptitle_Class',ctrl:'ROWMACIPTITLE',prop:'Class'},{av:'rowRowmacip_Class',ctrl:'ROWMACIP',prop:'Class'},{av:'rowRowfechatitle_Class',ctrl:'ROWFECHATITLE',prop:'Class'},{av:'rowRowfecha_Class',ctrl:'ROWFECHA',prop:'Class'},{av:'lblTxbdownlaod_Caption',ctrl:'TXBDOWNLAOD',prop:'Caption'},{av:'AV59SDTNUC026',fld:'vSDTNUC026',pic:''},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'chkavPdefuncionemitir.Visible',ctrl:'vPDEFUNCIONEMITIR',prop:'Visible'},{av:'chkavPdefuncionemitir.Enabled',ctrl:'vPDEFUNCIONEMITIR',prop:'Enabled'},{av:'chkavPdefuncionimprimir.Visible',ctrl:'vPDEFUNCIONIMPRIMIR',prop:'Visible'},{av:'chkavPdefuncionimprimir.Enabled',ctrl:'vPDEFUNCIONIMPRIMIR',prop:'Enabled'},{av:'lblTxthtml_Caption',ctrl:'TXTHTML',prop:'Caption'},{av:'AV57PdeHTML',fld:'vPDEHTML',pic:'',type:'vchar'},{av:'lblTxtfuncaohtml_Caption',ctrl:'TXTFUNCAOHTML',prop:'Caption'},{av:'AV88CollectionEmpCodigo',fld:'vCOLLECTIONEMPCODIGO',pic:''},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV89auxEmpCodigo',fld:'vAUXEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The 'LIBERARBLOQUEAR' handler reads the state combo value together with MAC, IP,
         // last-communication time, maximum synchronization and the current state class.
         setEventMetadata("'LIBERARBLOQUEAR'","{handler:'E129Q2',iparms:[{av:'cmbavPdeestado'},{av:'AV21PdeEstado',fld:'vPDEESTADO',pic:'Z9',type:'int'},{av:'AV19PdeMacAddress',fld:'vPDEMACADDRESS',pic:'XX-XX-XX-XX-XX-XX',type:'svchar'},{av:'AV20PdeIP',fld:'vPDEIP',pic:'',type:'svchar'},{av:'AV27PdeFchHorComunicacion',fld:'vPDEFCHHORCOMUNICACION',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV16PdeMaxSincronizacion',fld:'vPDEMAXSINCRONIZACION',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'AV23PdeEstadoClasse',fld:'vPDEESTADOCLASSE',pic:'',type:'svchar'},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // It returns the state value, its description text and class, the state HTML caption and
         // the class of the description field. This keeps the combo, label and styling consistent
         // after the state changes.
         setEventMetadata("'LIBERARBLOQUEAR'",",oparms:[{av:'cmbavPdeestado'},{av:'AV21PdeEstado',fld:'vPDEESTADO',pic:'Z9',type:'int'},{av:'AV22PdeEstadoDsc',fld:'vPDEESTADODSC',pic:'',type:'svchar'},{av:'AV23PdeEstadoClasse',fld:'vPDEESTADOCLASSE',pic:'',type:'svchar'},{av:'lblTxthtmlestado_Caption',ctrl:'TXTHTMLESTADO',prop:'Caption'},{av:'edtavPdeestadodsc_Class',ctrl:'vPDEESTADODSC',prop:'Class'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The 'ADDEMPRESA' handler reads the selected company from the add combo plus every grid
         // row's code (grid:150 with row count and page position). It also receives the session
         // name and global variables alongside the company collection.
         setEventMetadata("'ADDEMPRESA'","{handler:'E139Q2',iparms:[{av:'cmbavGridempadicionar'},{av:'AV31gridEmpAdicionar',fld:'vGRIDEMPADICIONAR',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV28gridEmpCodigo',fld:'vGRIDEMPCODIGO',grid:150,pic:'ZZZZZZZZZ9',type:'int'},{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_150',ctrl:'GRDEMPRESAS',prop:'GridRC',grid:150,type:'int'},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'AV36SessionName',fld:'vSESSIONNAME',pic:'',type:'svchar'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A563EmpNomSucursal',fld:'EMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A508EmpChaveParceiro',fld:'EMPCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'A491UsrCodigo',fld:'USRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // It returns the updated collection and single item, the message caption and the add
         // combo and its value. This allows the combo to be reset or repopulated after an
         // addition.
         setEventMetadata("'ADDEMPRESA'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV35SDTEmpUsuario',fld:'vSDTEMPUSUARIO',pic:''},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'cmbavGridempadicionar'},{av:'AV31gridEmpAdicionar',fld:'vGRIDEMPADICIONAR',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The inputs of 'REMOVEREMPRESA' include every input REFRESH reads, plus the grid code,
         // partner key and user code. Unlike ENTER and 'ADDEMPRESA', its grid code entry carries
         // no grid:150 tag.
         setEventMetadata("'REMOVEREMPRESA'","{handler:'E179Q2',iparms:[{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'cmbavModo'},{av:'AV17Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'edtavGridexcluir_Jsonclick',ctrl:'vGRIDEXCLUIR',prop:'Jsonclick'},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A563EmpNomSucursal',fld:'EMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV11EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV75ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV81ConsumoHash',fld:'vCONSUMOHASH',pic:'',type:'svchar'},{av:'AV92Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV10VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV49pPdeCodigo',fld:'vPPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV50pModo',fld:'vPMODO',pic:'',type:'svchar'},{av:'AV19PdeMacAddress',fld:'vPDEMACADDRESS',pic:'XX-XX-XX-XX-XX-XX',type:'svchar'},{av:'AV20PdeIP',fld:'vPDEIP',pic:'',type:'svchar'},{av:'AV27PdeFchHorComunicacion',fld:'vPDEFCHHORCOMUNICACION',pic:'99/99/99 99:99:99',type:'dtime'},{av:'AV36SessionName',fld:'vSESSIONNAME',pic:'',type:'svchar'},{av:'AV28gridEmpCodigo',fld:'vGRIDEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A508EmpChaveParceiro',fld:'EMPCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'A491UsrCodigo',fld:'USRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         // Its outputs combine the 'ADDEMPRESA' outputs (collection, item, add combo) with the
         // REFRESH visibility outputs. A removal can therefore both change the collection and show
         // or hide the code, name and download areas.
         setEventMetadata("'REMOVEREMPRESA'",",oparms:[{av:'AV35SDTEmpUsuario',fld:'vSDTEMPUSUARIO',pic:''},{av:'AV34SDTEmpUsuarioCollection',fld:'vSDTEMPUSUARIOCOLLECTION',pic:''},{av:'cmbavGridempadicionar'},{av:'AV31gridEmpAdicionar',fld:'vGRIDEMPADICIONAR',pic:'ZZZZZZZZZ9',type:'int'},{av:'lblTxtpdecodigo_Visible',ctrl:'TXTPDECODIGO',prop:'Visible'},{av:'divDivpdenome_Visible',ctrl:'DIVPDENOME',prop:'Visible'},{av:'divDivdownloadpde_Visible',ctrl:'DIVDOWNLOADPDE',prop:'Visible'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The 'DOWNLOAD PDE' handler needs only the current code besides the two flags, and
         // returns nothing else.
         setEventMetadata("'DOWNLOAD PDE'","{handler:'E189Q2',iparms:[{av:'AV14PdeCodigo',fld:'vPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("'DOWNLOAD PDE'",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // Each VALIDV_ validator from here down takes in and gives back only the two function
         // flags. Any field value a validator needs to read would have to be added to its iparms.
         setEventMetadata("VALIDV_PDEFCHHORCREACION","{handler:'Validv_Pdefchhorcreacion',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDEFCHHORCREACION",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_PDEFCHHORCOMUNICACION","{handler:'Validv_Pdefchhorcomunicacion',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDEFCHHORCOMUNICACION",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_PDEDTAHRAATUALIZACAO","{handler:'Validv_Pdedtahraatualizacao',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDEDTAHRAATUALIZACAO",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_PDEEMISSAOOFFLINE","{handler:'Validv_Pdeemissaooffline',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDEEMISSAOOFFLINE",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // Registered under the same scheme as the other validators, with input and output limited
         // to the two flags.
         setEventMetadata("VALIDV_PDEESTADO","{handler:'Validv_Pdeestado',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDEESTADO",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_PDECODIGO","{handler:'Validv_Pdecodigo',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PDECODIGO",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // The mode validator carries only the two flags, even though the mode combo appears in
         // several larger events above.
         setEventMetadata("VALIDV_MODO","{handler:'Validv_Modo',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_MODO",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
         // This entry is keyed "NULL" rather than by a VALIDV_ name. Its handler is
         // Validv_Gridempnomsucursal, and it carries only the two flags like the validators above.
         setEventMetadata("NULL","{handler:'Validv_Gridempnomsucursal',iparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV56PdeFuncionEmitir',fld:'vPDEFUNCIONEMITIR',pic:'',type:'boolean'},{av:'AV55PdeFuncionImprimir',fld:'vPDEFUNCIONIMPRIMIR',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Releases the data resources this page object holds. Cursors are closed before any
      /// connection is closed.
      /// </summary>
      public override void cleanup( )
      {
         // Closing the cursors first means no open cursor remains on a connection when that
         // connection is closed below.
         CloseCursors();
         // When IsMain is false, the connections are left open and only the cursors are released.
         if ( IsMain )
         {
            // Reached only for the main object, after its cursors have been closed.
            context.CloseConnections();
         }
      }

   }

}
