/*
 * Declares, for one web panel, which server handler answers each client event and which screen
 * values travel with it: iparms lists what the browser sends in, and oparms lists what comes back.
 * Each event key is registered by two consecutive calls. The first opens an object with the
 * handler name and input list and leaves it unclosed; the second starts with a comma, adds the
 * output list and closes it. Most outputs are Visible properties of tables, labels and the grid,
 * so these lists decide which sections of the form an event can show or hide. The field validation
 * keys carry empty lists in both directions.
 */
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using System.Net.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pelnora062 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Override of a GXDataArea member whose body only makes setEventMetadata calls. To add an
      /// event, or to change what an event reads or writes, edit the matching pair of strings here.
      /// In each entry, av names a variable or control property, fld the form field it binds to,
      /// pic its picture and type its kind. Entries with ctrl and prop instead of fld address a
      /// property of a control, such as Visible or Caption, rather than a stored value.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH inputs include the grid paging state (GRID1_nFirstRecordOnPage and GRID1_nEOF),
         // the vEXCLUIR column visibility and the message. They also carry the print option
         // combos, the four Tar attributes bound to TAREMPCODIGO, TARTIPO, TARATIVA and
         // TARINTERVALO, the isNuvem boolean, the global variables entry (which has no type) and
         // the three permission flags. A combo entry such as cmbavUtilizarimpressaoauto has no fld
         // and sits just before the variable bound to it, so keep each pair together. The pictures
         // 'ZZZZZZZZZ9' and 'ZZZ9' have ten and four positions.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV13Mensagem',fld:'vMENSAGEM',pic:'',type:'svchar'},{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'cmbavEmpimpparceiro'},{av:'AV40EmpImpParceiro',fld:'vEMPIMPPARCEIRO',pic:'',type:'svchar'},{av:'cmbavFormatoimpressao'},{av:'AV38FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'',type:'svchar'},{av:'A859TarEmpCodigo',fld:'TAREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A860TarTipo',fld:'TARTIPO',pic:'ZZZ9',type:'int'},{av:'A861TarAtiva',fld:'TARATIVA',pic:'',type:'svchar'},{av:'A862TarIntervalo',fld:'TARINTERVALO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'},{av:'AV74isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'AV31ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV11VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV88EmpImpValCFEReferencia',fld:'vEMPIMPVALCFEREFERENCIA',pic:'',type:'svchar'},{av:'AV32ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'AV30ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'}]");
         // REFRESH outputs are the message caption, the interval text vTARINTERVALOSTR, and the
         // Visible property of each section the handler may switch, including the grid itself and
         // the billing-indicator frame. Only controls listed here are declared as outputs of
         // Refresh, so a new section whose visibility Refresh sets must be added to this string.
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'tblTblintervalotarefa_Visible',ctrl:'TBLINTERVALOTAREFA',prop:'Visible'},{av:'lblTxblistaimpressoras_Visible',ctrl:'TXBLISTAIMPRESSORAS',prop:'Visible'},{av:'subGrid1_Visible',ctrl:'GRID1',prop:'Visible'},{av:'lblTxbaddimpressora_Visible',ctrl:'TXBADDIMPRESSORA',prop:'Visible'},{av:'tblTbllistaimpressoras_Visible',ctrl:'TBLLISTAIMPRESSORAS',prop:'Visible'},{av:'tblTblimpparceiro_Visible',ctrl:'TBLIMPPARCEIRO',prop:'Visible'},{av:'tblTblconfrollo11cm_Visible',ctrl:'TBLCONFROLLO11CM',prop:'Visible'},{av:'tblTblimpsubtottopo11cm_Visible',ctrl:'TBLIMPSUBTOTTOPO11CM',prop:'Visible'},{av:'tblTbimpdescarribaindfac11cm_Visible',ctrl:'TBIMPDESCARRIBAINDFAC11CM',prop:'Visible'},{av:'tblTblempimpcolcodigo_Visible',ctrl:'TBLEMPIMPCOLCODIGO',prop:'Visible'},{av:'tblTblempimpindfaturacao_Visible',ctrl:'TBLEMPIMPINDFATURACAO',prop:'Visible'},{av:'tblTbmontototal_Visible',ctrl:'TBMONTOTOTAL',prop:'Visible'},{av:'tblTbdescrecitens_Visible',ctrl:'TBDESCRECITENS',prop:'Visible'},{av:'tblTbtamrep_Visible',ctrl:'TBTAMREP',prop:'Visible'},{av:'tblTbdadosemissor_Visible',ctrl:'TBDADOSEMISSOR',prop:'Visible'},{av:'tblTblimpsubtottopohoja_Visible',ctrl:'TBLIMPSUBTOTTOPOHOJA',prop:'Visible'},{av:'tblTbimpdescarribaindfachoja_Visible',ctrl:'TBIMPDESCARRIBAINDFACHOJA',prop:'Visible'},{av:'AV46TarIntervaloStr',fld:'vTARINTERVALOSTR',pic:'',type:'svchar'},{av:'tblTblempimpquadroindfaturacao_Visible',ctrl:'TBLEMPIMPQUADROINDFATURACAO',prop:'Visible'}]}");
         // ENTER (handler E118G2) sends the alterar permission flag first, then each print option
         // combo followed by its bound variable. It also sends vEMPIMPPARSOFTWARE, vEMPIMPSITIO,
         // vEMPIMPEMAIL and vEMPIMPVALCFEREFERENCIA, which have no combo entry. Unlike REFRESH, it
         // sends no grid paging values and no Tar attributes. An option added to the form is only
         // sent with Enter if it is listed here.
         setEventMetadata("ENTER","{handler:'E118G2',iparms:[{av:'AV31ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'},{av:'AV11VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'cmbavFormatoimpressao'},{av:'AV38FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'',type:'svchar'},{av:'cmbavEmpimpcolcodigo'},{av:'AV36EmpImpColCodigo',fld:'vEMPIMPCOLCODIGO',pic:'',type:'svchar'},{av:'cmbavEmpimpparceiro'},{av:'AV40EmpImpParceiro',fld:'vEMPIMPPARCEIRO',pic:'',type:'svchar'},{av:'AV41EmpImpParSoftware',fld:'vEMPIMPPARSOFTWARE',pic:'',type:'svchar'},{av:'AV42EmpImpSitio',fld:'vEMPIMPSITIO',pic:'',type:'svchar'},{av:'AV43EmpImpEmail',fld:'vEMPIMPEMAIL',pic:'',type:'svchar'},{av:'cmbavEmpimpdadosemissor'},{av:'AV56EmpImpDadosEmissor',fld:'vEMPIMPDADOSEMISSOR',pic:'',type:'svchar'},{av:'cmbavEmpimpcotacao'},{av:'AV57EmpImpCotacao',fld:'vEMPIMPCOTACAO',pic:'',type:'svchar'},{av:'cmbavEmpimpmontototal'},{av:'AV58EmpImpMontoTotal',fld:'vEMPIMPMONTOTOTAL',pic:'',type:'svchar'},{av:'cmbavEmpimpdesrecitens'},{av:'AV61EmpImpDesRecItens',fld:'vEMPIMPDESRECITENS',pic:'',type:'svchar'},{av:'cmbavEmpimpfonte'},{av:'AV62EmpImpFonte',fld:'vEMPIMPFONTE',pic:'',type:'svchar'},{av:'cmbavEmpimpdtavencae'},{av:'AV59EmpImpDtaVenCAE',fld:'vEMPIMPDTAVENCAE',pic:'',type:'svchar'},{av:'cmbavEmpimppercivarollo'},{av:'AV63EmpImpPercIVARollo',fld:'vEMPIMPPERCIVAROLLO',pic:'',type:'svchar'},{av:'cmbavEmpimpmedpagamento'},{av:'AV64EmpImpMedPagamento',fld:'vEMPIMPMEDPAGAMENTO',pic:'',type:'svchar'},{av:'cmbavEmpimpdescrecacimanetohoja'},{av:'AV66EmpImpDescRecAcimaNetoHoja',fld:'vEMPIMPDESCRECACIMANETOHOJA',pic:'',type:'svchar'},{av:'cmbavEmpimpdescrecacimanetorollo110'},{av:'AV68EmpImpDescRecAcimaNetoRollo110',fld:'vEMPIMPDESCRECACIMANETOROLLO110',pic:'',type:'svchar'},{av:'cmbavEmpimpsubtottopohoja'},{av:'AV65EmpImpSubTotTopoHoja',fld:'vEMPIMPSUBTOTTOPOHOJA',pic:'',type:'svchar'},{av:'cmbavEmpimpsubtottoporollo110'},{av:'AV67EmpImpSubTotTopoRollo110',fld:'vEMPIMPSUBTOTTOPOROLLO110',pic:'',type:'svchar'},{av:'cmbavEmpimpdestacaradenda'},{av:'AV69EmpImpDestacarAdenda',fld:'vEMPIMPDESTACARADENDA',pic:'',type:'svchar'},{av:'cmbavEmpimpadendaabajotot'},{av:'AV70EmpImpAdendaAbajoTot',fld:'vEMPIMPADENDAABAJOTOT',pic:'',type:'svchar'},{av:'cmbavEmpimpmontototala5'},{av:'AV71EmpImpMontoTotalA5',fld:'vEMPIMPMONTOTOTALA5',pic:'',type:'svchar'},{av:'cmbavEmpimpsubtottopoa5'},{av:'AV72EmpImpSubTotTopoA5',fld:'vEMPIMPSUBTOTTOPOA5',pic:'',type:'svchar'},{av:'cmbavEmpimpdescrecacimanetoa5'},{av:'AV73EmpImpDescRecAcimaNetoA5',fld:'vEMPIMPDESCRECACIMANETOA5',pic:'',type:'svchar'},{av:'cmbavEmpimpdadosemissora5'},{av:'AV75EmpImpDadosEmissorA5',fld:'vEMPIMPDADOSEMISSORA5',pic:'',type:'svchar'},{av:'cmbavEmpimpvalorpesovuelto'},{av:'AV76EmpImpValorPesoVuelto',fld:'vEMPIMPVALORPESOVUELTO',pic:'',type:'svchar'},{av:'cmbavEmpimppercivaa4'},{av:'AV78EmpImpPercIVAA4',fld:'vEMPIMPPERCIVAA4',pic:'',type:'svchar'},{av:'cmbavEmpimpqtdpreservico'},{av:'AV79EmpImpQtdPreServico',fld:'vEMPIMPQTDPRESERVICO',pic:'',type:'svchar'},{av:'cmbavEmpimpcfeinfadicional'},{av:'AV80EmpImpCfeInfAdicional',fld:'vEMPIMPCFEINFADICIONAL',pic:'',type:'svchar'},{av:'cmbavEmpimpemiinfadicional'},{av:'AV81EmpImpEmiInfAdicional',fld:'vEMPIMPEMIINFADICIONAL',pic:'',type:'svchar'},{av:'cmbavEmpimprcpinfadirecep'},{av:'AV82EmpImpRcpInfAdiRecep',fld:'vEMPIMPRCPINFADIRECEP',pic:'',type:'svchar'},{av:'cmbavEmpimpiteretpercinfoadicional'},{av:'AV83EmpImpIteRetPercInfoAdicional',fld:'vEMPIMPITERETPERCINFOADICIONAL',pic:'',type:'svchar'},{av:'cmbavEmpimpcfeitedescricao'},{av:'AV84EmpImpCFEIteDescricao',fld:'vEMPIMPCFEITEDESCRICAO',pic:'',type:'svchar'},{av:'cmbavEmpimprollocodigo'},{av:'AV85EmpImpRolloCodigo',fld:'vEMPIMPROLLOCODIGO',pic:'',type:'svchar'},{av:'cmbavEmpimpformatodecimales'},{av:'AV86EmpImpFormatoDecimales',fld:'vEMPIMPFORMATODECIMALES',pic:'',type:'svchar'},{av:'cmbavEmpimpsinaldescrec'},{av:'AV87EmpImpSinalDescRec',fld:'vEMPIMPSINALDESCREC',pic:'',type:'svchar'},{av:'AV88EmpImpValCFEReferencia',fld:'vEMPIMPVALCFEREFERENCIA',pic:'',type:'svchar'},{av:'cmbavEmpimppreunitservico'},{av:'AV89EmpImpPreUnitServico',fld:'vEMPIMPPREUNITSERVICO',pic:'',type:'svchar'},{av:'cmbavEmpimpindfaturacaonofacturable'},{av:'AV90EmpImpIndFaturacaoNoFacturable',fld:'vEMPIMPINDFATURACAONOFACTURABLE',pic:'',type:'svchar'},{av:'cmbavEmpimprcpenddstentrega'},{av:'AV91EmpImpRcpEndDstEntrega',fld:'vEMPIMPRCPENDDSTENTREGA',pic:'',type:'svchar'},{av:'cmbavEmpimpcolcodigoa5'},{av:'AV92EmpImpColCodigoA5',fld:'vEMPIMPCOLCODIGOA5',pic:'',type:'svchar'},{av:'cmbavEmpimpquaindfaturacao'},{av:'AV93EmpImpQuaIndFaturacao',fld:'vEMPIMPQUAINDFATURACAO',pic:'',type:'svchar'}]");
         // ENTER outputs are the vEMPIMPTIPO combo and variable, vEMPIMPQUAINDFATURACAO, the
         // captions of TXTMENSAGEM and TXTJS, and the partner table's visibility. They also
         // include the same eleven format-section Visible flags that VFORMATOIMPRESSAO.CLICK
         // returns. They return neither grid visibility nor the interval text.
         setEventMetadata("ENTER",",oparms:[{av:'cmbavEmpimptipo'},{av:'AV8EmpImpTipo',fld:'vEMPIMPTIPO',pic:'9',type:'int'},{av:'cmbavEmpimpquaindfaturacao'},{av:'AV93EmpImpQuaIndFaturacao',fld:'vEMPIMPQUAINDFATURACAO',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTxtjs_Caption',ctrl:'TXTJS',prop:'Caption'},{av:'tblTblconfrollo11cm_Visible',ctrl:'TBLCONFROLLO11CM',prop:'Visible'},{av:'tblTblimpsubtottopo11cm_Visible',ctrl:'TBLIMPSUBTOTTOPO11CM',prop:'Visible'},{av:'tblTbimpdescarribaindfac11cm_Visible',ctrl:'TBIMPDESCARRIBAINDFAC11CM',prop:'Visible'},{av:'tblTblempimpcolcodigo_Visible',ctrl:'TBLEMPIMPCOLCODIGO',prop:'Visible'},{av:'tblTblempimpindfaturacao_Visible',ctrl:'TBLEMPIMPINDFATURACAO',prop:'Visible'},{av:'tblTbmontototal_Visible',ctrl:'TBMONTOTOTAL',prop:'Visible'},{av:'tblTbdescrecitens_Visible',ctrl:'TBDESCRECITENS',prop:'Visible'},{av:'tblTbtamrep_Visible',ctrl:'TBTAMREP',prop:'Visible'},{av:'tblTbdadosemissor_Visible',ctrl:'TBDADOSEMISSOR',prop:'Visible'},{av:'tblTblimpsubtottopohoja_Visible',ctrl:'TBLIMPSUBTOTTOPOHOJA',prop:'Visible'},{av:'tblTbimpdescarribaindfachoja_Visible',ctrl:'TBIMPDESCARRIBAINDFACHOJA',prop:'Visible'},{av:'tblTblimpparceiro_Visible',ctrl:'TBLIMPPARCEIRO',prop:'Visible'}]}");
         // Delete click on a grid row (handler E208G2) sends only the excluir permission flag and
         // that row's IMPAPELIDO and IMPNOME values. None of the option or paging variables go
         // with it.
         setEventMetadata("VEXCLUIR.CLICK","{handler:'E208G2',iparms:[{av:'AV32ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'A845ImpApelido',fld:'IMPAPELIDO',pic:'',type:'svchar'},{av:'A837ImpNome',fld:'IMPNOME',pic:'',type:'svchar'}]");
         // The output list is empty, so this event declares no form value or visibility as
         // returned.
         setEventMetadata("VEXCLUIR.CLICK",",oparms:[]}");
         // Edit click on a grid row (handler E218G2) sends the same set of inputs as REFRESH, in a
         // different order. The set matches the 'ADICIONAR' inputs, plus the row's IMPAPELIDO,
         // which is listed last. Keep this list in step with REFRESH's inputs if the handler
         // depends on them.
         setEventMetadata("VEDITAR.CLICK","{handler:'E218G2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV13Mensagem',fld:'vMENSAGEM',pic:'',type:'svchar'},{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'AV74isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'cmbavEmpimpparceiro'},{av:'AV40EmpImpParceiro',fld:'vEMPIMPPARCEIRO',pic:'',type:'svchar'},{av:'cmbavFormatoimpressao'},{av:'AV38FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'',type:'svchar'},{av:'A859TarEmpCodigo',fld:'TAREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A860TarTipo',fld:'TARTIPO',pic:'ZZZ9',type:'int'},{av:'A861TarAtiva',fld:'TARATIVA',pic:'',type:'svchar'},{av:'A862TarIntervalo',fld:'TARINTERVALO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV32ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'AV31ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV11VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV88EmpImpValCFEReferencia',fld:'vEMPIMPVALCFEREFERENCIA',pic:'',type:'svchar'},{av:'AV30ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'A845ImpApelido',fld:'IMPAPELIDO',pic:'',type:'svchar'}]");
         // Outputs are REFRESH's outputs with vMENSAGEM placed in front, so the message variable
         // comes back as well as its caption. The list is identical to the one declared for
         // 'ADICIONAR'.
         setEventMetadata("VEDITAR.CLICK",",oparms:[{av:'AV13Mensagem',fld:'vMENSAGEM',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'tblTblintervalotarefa_Visible',ctrl:'TBLINTERVALOTAREFA',prop:'Visible'},{av:'lblTxblistaimpressoras_Visible',ctrl:'TXBLISTAIMPRESSORAS',prop:'Visible'},{av:'subGrid1_Visible',ctrl:'GRID1',prop:'Visible'},{av:'lblTxbaddimpressora_Visible',ctrl:'TXBADDIMPRESSORA',prop:'Visible'},{av:'tblTbllistaimpressoras_Visible',ctrl:'TBLLISTAIMPRESSORAS',prop:'Visible'},{av:'tblTblimpparceiro_Visible',ctrl:'TBLIMPPARCEIRO',prop:'Visible'},{av:'tblTblconfrollo11cm_Visible',ctrl:'TBLCONFROLLO11CM',prop:'Visible'},{av:'tblTblimpsubtottopo11cm_Visible',ctrl:'TBLIMPSUBTOTTOPO11CM',prop:'Visible'},{av:'tblTbimpdescarribaindfac11cm_Visible',ctrl:'TBIMPDESCARRIBAINDFAC11CM',prop:'Visible'},{av:'tblTblempimpcolcodigo_Visible',ctrl:'TBLEMPIMPCOLCODIGO',prop:'Visible'},{av:'tblTblempimpindfaturacao_Visible',ctrl:'TBLEMPIMPINDFATURACAO',prop:'Visible'},{av:'tblTbmontototal_Visible',ctrl:'TBMONTOTOTAL',prop:'Visible'},{av:'tblTbdescrecitens_Visible',ctrl:'TBDESCRECITENS',prop:'Visible'},{av:'tblTbtamrep_Visible',ctrl:'TBTAMREP',prop:'Visible'},{av:'tblTbdadosemissor_Visible',ctrl:'TBDADOSEMISSOR',prop:'Visible'},{av:'tblTblimpsubtottopohoja_Visible',ctrl:'TBLIMPSUBTOTTOPOHOJA',prop:'Visible'},{av:'tblTbimpdescarribaindfachoja_Visible',ctrl:'TBIMPDESCARRIBAINDFACHOJA',prop:'Visible'},{av:'AV46TarIntervaloStr',fld:'vTARINTERVALOSTR',pic:'',type:'svchar'},{av:'tblTblempimpquadroindfaturacao_Visible',ctrl:'TBLEMPIMPQUADROINDFATURACAO',prop:'Visible'}]}");
         // Partner combo click (handler E158G2) sends only that combo and its bound variable
         // vEMPIMPPARCEIRO.
         setEventMetadata("VEMPIMPPARCEIRO.CLICK","{handler:'E158G2',iparms:[{av:'cmbavEmpimpparceiro'},{av:'AV40EmpImpParceiro',fld:'vEMPIMPPARCEIRO',pic:'',type:'svchar'}]");
         // The only declared output is the Visible flag of TBLIMPPARCEIRO. This is the same flag
         // that ENTER, REFRESH, 'ADICIONAR' and VEDITAR.CLICK also return.
         setEventMetadata("VEMPIMPPARCEIRO.CLICK",",oparms:[{av:'tblTblimpparceiro_Visible',ctrl:'TBLIMPPARCEIRO',prop:'Visible'}]}");
         // Auto-print combo click (handler E128G2) sends both printing-mode combos, isNuvem, the
         // four Tar attributes and the billing-indicator combo. VTIPOIMPRESSAOTELA.CLICK declares
         // exactly the same inputs and outputs.
         setEventMetadata("VUTILIZARIMPRESSAOAUTO.CLICK","{handler:'E128G2',iparms:[{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'AV74isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'A859TarEmpCodigo',fld:'TAREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A860TarTipo',fld:'TARTIPO',pic:'ZZZ9',type:'int'},{av:'A861TarAtiva',fld:'TARATIVA',pic:'',type:'svchar'},{av:'A862TarIntervalo',fld:'TARINTERVALO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'}]");
         // These outputs are a subset of REFRESH's outputs. They cover the interval table, the
         // printer list label, table and grid, the add-printer label, the interval text and the
         // billing-indicator frame. They do not include the message or the format sections.
         setEventMetadata("VUTILIZARIMPRESSAOAUTO.CLICK",",oparms:[{av:'tblTblintervalotarefa_Visible',ctrl:'TBLINTERVALOTAREFA',prop:'Visible'},{av:'lblTxblistaimpressoras_Visible',ctrl:'TXBLISTAIMPRESSORAS',prop:'Visible'},{av:'subGrid1_Visible',ctrl:'GRID1',prop:'Visible'},{av:'lblTxbaddimpressora_Visible',ctrl:'TXBADDIMPRESSORA',prop:'Visible'},{av:'tblTbllistaimpressoras_Visible',ctrl:'TBLLISTAIMPRESSORAS',prop:'Visible'},{av:'AV46TarIntervaloStr',fld:'vTARINTERVALOSTR',pic:'',type:'svchar'},{av:'tblTblempimpquadroindfaturacao_Visible',ctrl:'TBLEMPIMPQUADROINDFATURACAO',prop:'Visible'}]}");
         // Screen-print-type combo click (handler E138G2) uses a string identical to
         // VUTILIZARIMPRESSAOAUTO.CLICK apart from the handler name. A change to one of the two
         // pairs leaves the other as it was.
         setEventMetadata("VTIPOIMPRESSAOTELA.CLICK","{handler:'E138G2',iparms:[{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'AV74isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'A859TarEmpCodigo',fld:'TAREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A860TarTipo',fld:'TARTIPO',pic:'ZZZ9',type:'int'},{av:'A861TarAtiva',fld:'TARATIVA',pic:'',type:'svchar'},{av:'A862TarIntervalo',fld:'TARINTERVALO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'}]");
         setEventMetadata("VTIPOIMPRESSAOTELA.CLICK",",oparms:[{av:'tblTblintervalotarefa_Visible',ctrl:'TBLINTERVALOTAREFA',prop:'Visible'},{av:'lblTxblistaimpressoras_Visible',ctrl:'TXBLISTAIMPRESSORAS',prop:'Visible'},{av:'subGrid1_Visible',ctrl:'GRID1',prop:'Visible'},{av:'lblTxbaddimpressora_Visible',ctrl:'TXBADDIMPRESSORA',prop:'Visible'},{av:'tblTbllistaimpressoras_Visible',ctrl:'TBLLISTAIMPRESSORAS',prop:'Visible'},{av:'AV46TarIntervaloStr',fld:'vTARINTERVALOSTR',pic:'',type:'svchar'},{av:'tblTblempimpquadroindfaturacao_Visible',ctrl:'TBLEMPIMPQUADROINDFATURACAO',prop:'Visible'}]}");
         // Format combo click (handler E168G2) sends only vFORMATOIMPRESSAO and its combo. Nothing
         // from the grid, the permissions or the other options goes with it.
         setEventMetadata("VFORMATOIMPRESSAO.CLICK","{handler:'E168G2',iparms:[{av:'cmbavFormatoimpressao'},{av:'AV38FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'',type:'svchar'}]");
         // Returns eleven Visible flags: three sections with 11CM in their names, two with HOJA,
         // and six more (COLCODIGO, INDFATURACAO, MONTOTOTAL, DESCRECITENS, TAMREP, DADOSEMISSOR).
         // ENTER, REFRESH, 'ADICIONAR' and VEDITAR.CLICK return this same group.
         setEventMetadata("VFORMATOIMPRESSAO.CLICK",",oparms:[{av:'tblTblconfrollo11cm_Visible',ctrl:'TBLCONFROLLO11CM',prop:'Visible'},{av:'tblTblimpsubtottopo11cm_Visible',ctrl:'TBLIMPSUBTOTTOPO11CM',prop:'Visible'},{av:'tblTbimpdescarribaindfac11cm_Visible',ctrl:'TBIMPDESCARRIBAINDFAC11CM',prop:'Visible'},{av:'tblTblempimpcolcodigo_Visible',ctrl:'TBLEMPIMPCOLCODIGO',prop:'Visible'},{av:'tblTblempimpindfaturacao_Visible',ctrl:'TBLEMPIMPINDFATURACAO',prop:'Visible'},{av:'tblTbmontototal_Visible',ctrl:'TBMONTOTOTAL',prop:'Visible'},{av:'tblTbdescrecitens_Visible',ctrl:'TBDESCRECITENS',prop:'Visible'},{av:'tblTbtamrep_Visible',ctrl:'TBTAMREP',prop:'Visible'},{av:'tblTbdadosemissor_Visible',ctrl:'TBDADOSEMISSOR',prop:'Visible'},{av:'tblTblimpsubtottopohoja_Visible',ctrl:'TBLIMPSUBTOTTOPOHOJA',prop:'Visible'},{av:'tblTbimpdescarribaindfachoja_Visible',ctrl:'TBIMPDESCARRIBAINDFACHOJA',prop:'Visible'}]}");
         // Inside a C# string literal, \' yields a plain quote, so this key is the text ADICIONAR
         // wrapped in single quotes. Its handler E148G2 receives the same input set as REFRESH,
         // from paging state through permission flags.
         setEventMetadata("\'ADICIONAR\'","{handler:'E148G2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV13Mensagem',fld:'vMENSAGEM',pic:'',type:'svchar'},{av:'cmbavUtilizarimpressaoauto'},{av:'AV22UtilizarImpressaoAuto',fld:'vUTILIZARIMPRESSAOAUTO',pic:'',type:'svchar'},{av:'cmbavTipoimpressaotela'},{av:'AV24TipoImpressaoTela',fld:'vTIPOIMPRESSAOTELA',pic:'9',type:'int'},{av:'AV74isNuvem',fld:'vISNUVEM',pic:'',type:'boolean'},{av:'cmbavEmpimpparceiro'},{av:'AV40EmpImpParceiro',fld:'vEMPIMPPARCEIRO',pic:'',type:'svchar'},{av:'cmbavFormatoimpressao'},{av:'AV38FormatoImpressao',fld:'vFORMATOIMPRESSAO',pic:'',type:'svchar'},{av:'A859TarEmpCodigo',fld:'TAREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A860TarTipo',fld:'TARTIPO',pic:'ZZZ9',type:'int'},{av:'A861TarAtiva',fld:'TARATIVA',pic:'',type:'svchar'},{av:'A862TarIntervalo',fld:'TARINTERVALO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavEmpimpindfaturacao'},{av:'AV37EmpImpIndFaturacao',fld:'vEMPIMPINDFATURACAO',pic:'',type:'svchar'},{av:'edtavExcluir_Visible',ctrl:'vEXCLUIR',prop:'Visible'},{av:'AV32ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'AV31ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV11VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV88EmpImpValCFEReferencia',fld:'vEMPIMPVALCFEREFERENCIA',pic:'',type:'svchar'},{av:'AV30ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'}]");
         // Outputs match VEDITAR.CLICK exactly: vMENSAGEM, the message caption, the printing-mode
         // sections, the partner and format sections, the interval text and the billing-indicator
         // frame.
         setEventMetadata("\'ADICIONAR\'",",oparms:[{av:'AV13Mensagem',fld:'vMENSAGEM',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'tblTblintervalotarefa_Visible',ctrl:'TBLINTERVALOTAREFA',prop:'Visible'},{av:'lblTxblistaimpressoras_Visible',ctrl:'TXBLISTAIMPRESSORAS',prop:'Visible'},{av:'subGrid1_Visible',ctrl:'GRID1',prop:'Visible'},{av:'lblTxbaddimpressora_Visible',ctrl:'TXBADDIMPRESSORA',prop:'Visible'},{av:'tblTbllistaimpressoras_Visible',ctrl:'TBLLISTAIMPRESSORAS',prop:'Visible'},{av:'tblTblimpparceiro_Visible',ctrl:'TBLIMPPARCEIRO',prop:'Visible'},{av:'tblTblconfrollo11cm_Visible',ctrl:'TBLCONFROLLO11CM',prop:'Visible'},{av:'tblTblimpsubtottopo11cm_Visible',ctrl:'TBLIMPSUBTOTTOPO11CM',prop:'Visible'},{av:'tblTbimpdescarribaindfac11cm_Visible',ctrl:'TBIMPDESCARRIBAINDFAC11CM',prop:'Visible'},{av:'tblTblempimpcolcodigo_Visible',ctrl:'TBLEMPIMPCOLCODIGO',prop:'Visible'},{av:'tblTblempimpindfaturacao_Visible',ctrl:'TBLEMPIMPINDFATURACAO',prop:'Visible'},{av:'tblTbmontototal_Visible',ctrl:'TBMONTOTOTAL',prop:'Visible'},{av:'tblTbdescrecitens_Visible',ctrl:'TBDESCRECITENS',prop:'Visible'},{av:'tblTbtamrep_Visible',ctrl:'TBTAMREP',prop:'Visible'},{av:'tblTbdadosemissor_Visible',ctrl:'TBDADOSEMISSOR',prop:'Visible'},{av:'tblTblimpsubtottopohoja_Visible',ctrl:'TBLIMPSUBTOTTOPOHOJA',prop:'Visible'},{av:'tblTbimpdescarribaindfachoja_Visible',ctrl:'TBIMPDESCARRIBAINDFACHOJA',prop:'Visible'},{av:'AV46TarIntervaloStr',fld:'vTARINTERVALOSTR',pic:'',type:'svchar'},{av:'tblTblempimpquadroindfaturacao_Visible',ctrl:'TBLEMPIMPQUADROINDFATURACAO',prop:'Visible'}]}");
         // From here, 39 keys start with VALIDV_ and each names a Validv_ handler. Every one
         // declares an empty input list and an empty output list, so none of them lists a form
         // value to send or return.
         setEventMetadata("VALIDV_EMPIMPPARCEIRO","{handler:'Validv_Empimpparceiro',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPPARCEIRO",",oparms:[]}");
         // Validation key for the quotation option combo (vEMPIMPCOTACAO), registered with empty
         // lists like the others.
         setEventMetadata("VALIDV_EMPIMPCOTACAO","{handler:'Validv_Empimpcotacao',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPCOTACAO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPMEDPAGAMENTO","{handler:'Validv_Empimpmedpagamento',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPMEDPAGAMENTO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDESTACARADENDA","{handler:'Validv_Empimpdestacaradenda',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDESTACARADENDA",",oparms:[]}");
         // Validation key for the decimal-format combo. Its bound variable vEMPIMPFORMATODECIMALES
         // is sent with ENTER.
         setEventMetadata("VALIDV_EMPIMPFORMATODECIMALES","{handler:'Validv_Empimpformatodecimales',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPFORMATODECIMALES",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPSINALDESCREC","{handler:'Validv_Empimpsinaldescrec',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPSINALDESCREC",",oparms:[]}");
         // Keys from here through VALIDV_EMPIMPRCPENDDSTENTREGA cover the additional-information,
         // item description and delivery combos that ENTER sends.
         setEventMetadata("VALIDV_EMPIMPCFEINFADICIONAL","{handler:'Validv_Empimpcfeinfadicional',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPCFEINFADICIONAL",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPEMIINFADICIONAL","{handler:'Validv_Empimpemiinfadicional',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPEMIINFADICIONAL",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPRCPINFADIRECEP","{handler:'Validv_Empimprcpinfadirecep',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPRCPINFADIRECEP",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPCFEITEDESCRICAO","{handler:'Validv_Empimpcfeitedescricao',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPCFEITEDESCRICAO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPITERETPERCINFOADICIONAL","{handler:'Validv_Empimpiteretpercinfoadicional',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPITERETPERCINFOADICIONAL",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPINDFATURACAONOFACTURABLE","{handler:'Validv_Empimpindfaturacaonofacturable',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPINDFATURACAONOFACTURABLE",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPRCPENDDSTENTREGA","{handler:'Validv_Empimprcpenddstentrega',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPRCPENDDSTENTREGA",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPQTDPRESERVICO","{handler:'Validv_Empimpqtdpreservico',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPQTDPRESERVICO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPPREUNITSERVICO","{handler:'Validv_Empimppreunitservico',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPPREUNITSERVICO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPFONTE","{handler:'Validv_Empimpfonte',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPFONTE",",oparms:[]}");
         // Validation for the column-code combo. Its A5 counterpart, VALIDV_EMPIMPCOLCODIGOA5, is
         // registered further down.
         setEventMetadata("VALIDV_EMPIMPCOLCODIGO","{handler:'Validv_Empimpcolcodigo',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPCOLCODIGO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPINDFATURACAO","{handler:'Validv_Empimpindfaturacao',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPINDFATURACAO",",oparms:[]}");
         // Validation for the frame option vEMPIMPQUAINDFATURACAO. This variable is the one ENTER
         // lists in both its inputs and its outputs.
         setEventMetadata("VALIDV_EMPIMPQUAINDFATURACAO","{handler:'Validv_Empimpquaindfaturacao',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPQUAINDFATURACAO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPMONTOTOTAL","{handler:'Validv_Empimpmontototal',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPMONTOTOTAL",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDESRECITENS","{handler:'Validv_Empimpdesrecitens',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDESRECITENS",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDTAVENCAE","{handler:'Validv_Empimpdtavencae',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDTAVENCAE",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDADOSEMISSOR","{handler:'Validv_Empimpdadosemissor',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDADOSEMISSOR",",oparms:[]}");
         // Keys with HOJA in their names validate the options shown in the HOJA-named sections
         // that the format click toggles.
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOHOJA","{handler:'Validv_Empimpsubtottopohoja',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOHOJA",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOHOJA","{handler:'Validv_Empimpdescrecacimanetohoja',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOHOJA",",oparms:[]}");
         // Keys with A4 or A5 in their names follow, one per size-specific option sent with ENTER.
         setEventMetadata("VALIDV_EMPIMPPERCIVAA4","{handler:'Validv_Empimppercivaa4',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPPERCIVAA4",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDADOSEMISSORA5","{handler:'Validv_Empimpdadosemissora5',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDADOSEMISSORA5",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPMONTOTOTALA5","{handler:'Validv_Empimpmontototala5',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPMONTOTOTALA5",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOA5","{handler:'Validv_Empimpsubtottopoa5',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOA5",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOA5","{handler:'Validv_Empimpdescrecacimanetoa5',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOA5",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPCOLCODIGOA5","{handler:'Validv_Empimpcolcodigoa5',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPCOLCODIGOA5",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPADENDAABAJOTOT","{handler:'Validv_Empimpadendaabajotot',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPADENDAABAJOTOT",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPVALORPESOVUELTO","{handler:'Validv_Empimpvalorpesovuelto',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPVALORPESOVUELTO",",oparms:[]}");
         // Validation keys with ROLLO in their names cover the roll-format options, including the
         // two ending in ROLLO110.
         setEventMetadata("VALIDV_EMPIMPROLLOCODIGO","{handler:'Validv_Empimprollocodigo',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPROLLOCODIGO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOROLLO110","{handler:'Validv_Empimpsubtottoporollo110',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPSUBTOTTOPOROLLO110",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOROLLO110","{handler:'Validv_Empimpdescrecacimanetorollo110',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPDESCRECACIMANETOROLLO110",",oparms:[]}");
         setEventMetadata("VALIDV_EMPIMPPERCIVAROLLO","{handler:'Validv_Empimppercivarollo',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPPERCIVAROLLO",",oparms:[]}");
         // Validation for the auto-print combo. This key is separate from
         // VUTILIZARIMPRESSAOAUTO.CLICK, which is the event that changes section visibility.
         setEventMetadata("VALIDV_UTILIZARIMPRESSAOAUTO","{handler:'Validv_Utilizarimpressaoauto',iparms:[]");
         setEventMetadata("VALIDV_UTILIZARIMPRESSAOAUTO",",oparms:[]}");
         // Validation for vEMPIMPTIPO. That variable is sent back by ENTER but never sent in by
         // any event listed here.
         setEventMetadata("VALIDV_EMPIMPTIPO","{handler:'Validv_Empimptipo',iparms:[]");
         setEventMetadata("VALIDV_EMPIMPTIPO",",oparms:[]}");
         // This key is the four-letter string NULL, not a null reference. It is paired with the
         // handler Valid_Impnome and, like the VALIDV_ keys, declares no inputs.
         setEventMetadata("NULL","{handler:'Valid_Impnome',iparms:[]");
         // This closing half leaves the output list empty and ends the object opened by the line
         // above. It is the last registration in the method.
         setEventMetadata("NULL",",oparms:[]}");
      }

   }

}
