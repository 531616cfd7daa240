/*
 * Declares, for each client-side event of the quarilin page, which form variables and control
 * properties go into its handler and which come back, and releases database resources when the
 * page is torn down. InitializeDynEvents registers two strings per event with setEventMetadata.
 * The first string names the handler and lists its inputs, and the second continues with the
 * outputs. The partner key combo, its variable and three boolean flags appear in both lists of
 * every event, so they make the round trip on each call. cleanup closes cursors and then, only for
 * the main object, the context's connections.
 */
using GeneXus;using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Expiration;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs {
   public partial class quarilin : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered in two consecutive calls. The first string opens with a brace and
      /// stops after iparms, and the second starts with a comma and ends with the closing brace, so
      /// the pair reads as one complete object only when joined in this order. In each entry, av
      /// names a variable, fld its form field, pic its picture mask and type its data type. An
      /// entry with av but no fld, such as a combo box, names a control object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH reads the whole filter set, from AV73FiltroTipoVersao through
         // AV71FiltroChaveParceiro. It also reads AV83ParmEmpCodigo, the AV9, AV10 and AV11 ObjUsr
         // values and AV94isInicioUpdPDE. Each combo box is listed just before the variable it is
         // bound to.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'cmbavFiltrotipoversao'},{av:'AV73FiltroTipoVersao',fld:'vFILTROTIPOVERSAO',pic:'9',type:'int'},{av:'cmbavTipobuscasocio'},{av:'AV126TipoBuscaSocio',fld:'vTIPOBUSCASOCIO',pic:'9',type:'int'},{av:'AV65FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV68FilTroEmpNomSucursal',fld:'vFILTROEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV69FiltroEmpRUC',fld:'vFILTROEMPRUC',pic:'',type:'char'},{av:'AV70FiltroEmpCodDGISucursal',fld:'vFILTROEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV79PdeCodigoIni',fld:'vPDECODIGOINI',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV72PdeCodigoFinal',fld:'vPDECODIGOFINAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV26PdeApodo',fld:'vPDEAPODO',pic:'',type:'svchar'},{av:'cmbavStatuspdeordem'},{av:'AV37StatusPDEOrdem',fld:'vSTATUSPDEORDEM',pic:'Z9',type:'int'},{av:'AV54PdeVersao',fld:'vPDEVERSAO',pic:'',type:'svchar'},{av:'cmbavTipodata'},{av:'AV30TipoData',fld:'vTIPODATA',pic:'',type:'svchar'},{av:'AV28DataFiltroIni',fld:'vDATAFILTROINI',pic:'',type:'date'},{av:'AV29DataFiltroFim',fld:'vDATAFILTROFIM',pic:'',type:'date'},{av:'AV71FiltroChaveParceiro',fld:'vFILTROCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV83ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV9ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV94isInicioUpdPDE',fld:'vISINICIOUPDPDE',pic:'',type:'boolean'},{av:'AV11ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         // The outputs echo the filter variables back, so any value the refresh handler changes
         // reaches the form. They also set the TXTMENSAGEM caption and the visibility of the
         // vPDEVERSAO and vFILTROCHAVEPARCEIRO fields. AV73FiltroTipoVersao and
         // AV126TipoBuscaSocio sit later here than in the input list. The parameter company,
         // permission values and AV94isInicioUpdPDE are read but not returned.
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'edtavPdeversao_Visible',ctrl:'vPDEVERSAO',prop:'Visible'},{av:'edtavFiltrochaveparceiro_Visible',ctrl:'vFILTROCHAVEPARCEIRO',prop:'Visible'},{av:'AV65FiltroEmpCodigo',fld:'vFILTROEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV68FilTroEmpNomSucursal',fld:'vFILTROEMPNOMSUCURSAL',pic:'',type:'svchar'},{av:'AV69FiltroEmpRUC',fld:'vFILTROEMPRUC',pic:'',type:'char'},{av:'AV70FiltroEmpCodDGISucursal',fld:'vFILTROEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV79PdeCodigoIni',fld:'vPDECODIGOINI',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV72PdeCodigoFinal',fld:'vPDECODIGOFINAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV26PdeApodo',fld:'vPDEAPODO',pic:'',type:'svchar'},{av:'cmbavStatuspdeordem'},{av:'AV37StatusPDEOrdem',fld:'vSTATUSPDEORDEM',pic:'Z9',type:'int'},{av:'cmbavFiltrotipoversao'},{av:'AV73FiltroTipoVersao',fld:'vFILTROTIPOVERSAO',pic:'9',type:'int'},{av:'AV54PdeVersao',fld:'vPDEVERSAO',pic:'',type:'svchar'},{av:'cmbavTipodata'},{av:'AV30TipoData',fld:'vTIPODATA',pic:'',type:'svchar'},{av:'AV28DataFiltroIni',fld:'vDATAFILTROINI',pic:'',type:'date'},{av:'AV29DataFiltroFim',fld:'vDATAFILTROFIM',pic:'',type:'date'},{av:'cmbavTipobuscasocio'},{av:'AV126TipoBuscaSocio',fld:'vTIPOBUSCASOCIO',pic:'9',type:'int'},{av:'AV71FiltroChaveParceiro',fld:'vFILTROCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'NOVO' needs only AV9ObjUsrIncluir and AV83ParmEmpCodigo beyond the shared five
         // entries, and its output list holds only those shared entries.
         setEventMetadata("'NOVO'","{handler:'E149P2',iparms:[{av:'AV9ObjUsrIncluir',fld:'vOBJUSRINCLUIR',pic:'9',type:'int'},{av:'AV83ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("'NOVO'",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'ATUALIZAPDEEVT' receives a single code in AV87FunJsPdeCodigo. It returns the
         // TXTMSGUPDPDE and SCROLLTOPJS captions, which are label properties rather than
         // variables.
         setEventMetadata("'ATUALIZAPDEEVT'","{handler:'E159P2',iparms:[{av:'AV87FunJsPdeCodigo',fld:'vFUNJSPDECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("'ATUALIZAPDEEVT'",",oparms:[{av:'lblTxtmsgupdpde_Caption',ctrl:'TXTMSGUPDPDE',prop:'Caption'},{av:'lblScrolltopjs_Caption',ctrl:'SCROLLTOPJS',prop:'Caption'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'ATUALIZACAOPDE' has no inputs or outputs besides the shared entries.
         setEventMetadata("'ATUALIZACAOPDE'","{handler:'E169P2',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("'ATUALIZACAOPDE'",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'CARREGAMAISPDEGX' reads AV109QtdRetSDT, AV111CtrlIndexSDT and the accumulated
         // AV116stringHtmlPDE, along with the status order, the change and delete permissions, the
         // parameter company and AV94isInicioUpdPDE. AV111CtrlIndexSDT and AV116stringHtmlPDE are
         // also in its outputs, so each call can start from the index and text left by the
         // previous one.
         setEventMetadata("'CARREGAMAISPDEGX'","{handler:'E179P2',iparms:[{av:'AV109QtdRetSDT',fld:'vQTDRETSDT',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV111CtrlIndexSDT',fld:'vCTRLINDEXSDT',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV116stringHtmlPDE',fld:'vSTRINGHTMLPDE',pic:'',type:'vchar'},{av:'cmbavStatuspdeordem'},{av:'AV37StatusPDEOrdem',fld:'vSTATUSPDEORDEM',pic:'Z9',type:'int'},{av:'AV10ObjUsrAlterar',fld:'vOBJUSRALTERAR',pic:'9',type:'int'},{av:'AV83ParmEmpCodigo',fld:'vPARMEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV94isInicioUpdPDE',fld:'vISINICIOUPDPDE',pic:'',type:'boolean'},{av:'AV11ObjUsrExcluir',fld:'vOBJUSREXCLUIR',pic:'9',type:'int'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         // The outputs add AV118hiddenAuxHtml, the TXBEXECUTAJS caption, the message caption and
         // the Visible property of BTNMASPDE. The BTNMASPDE entry has no av because it is a
         // control property not bound to any variable.
         setEventMetadata("'CARREGAMAISPDEGX'",",oparms:[{av:'AV118hiddenAuxHtml',fld:'vHIDDENAUXHTML',pic:'',type:'svchar'},{av:'lblTxbexecutajs_Caption',ctrl:'TXBEXECUTAJS',prop:'Caption'},{av:'AV116stringHtmlPDE',fld:'vSTRINGHTMLPDE',pic:'',type:'vchar'},{av:'AV111CtrlIndexSDT',fld:'vCTRLINDEXSDT',pic:'ZZZZZZZZZ9',type:'int'},{ctrl:'BTNMASPDE',prop:'Visible'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'BUSCAR' returns the TXTMSGUPDPDE caption, the same label that 'ATUALIZAPDEEVT' writes.
         setEventMetadata("'BUSCAR'","{handler:'E189P2',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("'BUSCAR'",",oparms:[{av:'lblTxtmsgupdpde_Caption',ctrl:'TXTMSGUPDPDE',prop:'Caption'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // 'ATTBDXARQUIVOS' reports through the TXTMENSAGEMCONECTOR caption, a label no other
         // event here writes.
         setEventMetadata("'ATTBDXARQUIVOS'","{handler:'E199P2',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("'ATTBDXARQUIVOS'",",oparms:[{av:'lblTxtmensagemconector_Caption',ctrl:'TXTMENSAGEMCONECTOR',prop:'Caption'},{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // The four VALIDV_ entries bind validation handlers for the status order, both filter
         // dates and a connector date-time field. Each carries only the shared entries, not the
         // variable it validates.
         setEventMetadata("VALIDV_STATUSPDEORDEM","{handler:'Validv_Statuspdeordem',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_STATUSPDEORDEM",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAFILTROINI","{handler:'Validv_Datafiltroini',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAFILTROINI",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_DATAFILTROFIM","{handler:'Validv_Datafiltrofim',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_DATAFILTROFIM",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
         // This validator is the only entry whose field appears in no other list here.
         setEventMetadata("VALIDV_PARFCHHORACTUALIZACIONCONECTOR","{handler:'Validv_Parfchhoractualizacionconector',iparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_PARFCHHORACTUALIZACIONCONECTOR",",oparms:[{av:'dynavSocclavesocio'},{av:'AV125SocClaveSocio',fld:'vSOCCLAVESOCIO',pic:'',type:'svchar'},{av:'AV117isJaExecutouLoad',fld:'vISJAEXECUTOULOAD',pic:'',type:'boolean'},{av:'AV131isJaExecutouRefresh',fld:'vISJAEXECUTOUREFRESH',pic:'',type:'boolean'},{av:'AV129isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Releases this object's database resources. Cursors are closed first, so none remain open
      /// on a connection when that connection is closed.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         // The context's connections are closed only when IsMain is true. Otherwise this object
         // closes just its own cursors and leaves the connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

   }

}
