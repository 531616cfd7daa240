/*
 * Declares the server side of a web page that edits an item's list of codes, shown in grid 89 and
 * backed by the collection AV49SDTDIGItemCodigos. InitializeDynEvents maps each client event to
 * its handler and lists which values go to the server and which come back. The handlers take the
 * shared state, the grid's paging and row values and the database columns that the two cursors
 * read. initialize must run before any event, because it gives every field a non-null value and
 * sets up the data stores that fill the H007W2 and H007W3 buffers. cleanup closes those cursors at
 * the end.
 */
using GeneXus;
using System;
namespace GeneXus.Programs
{
   using System;
   using System.Web.SessionState;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Web;
   using System.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using GeneXus.Application;
   using System.Web.UI;

    public partial class pelnora055 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {


        /// <summary>
        /// Each event is registered with two setEventMetadata calls. The first string opens an
        /// object with the handler name and its iparms, and it has no closing brace. The second
        /// string begins with a comma and closes the object with the oparms. The two strings form a
        /// valid object only when joined in this order, so keep each pair together and in sequence.
        /// Every event lists AV48isBuscouDadosCombo, AV39isCadIteQtdDecimais and GXV11 as both
        /// input and output, so these three values make a round trip on every request.
        /// </summary>
        public override void InitializeDynEvents( )
        {
         // Refresh gets the grid collection together with its current row (nGXsfl_89_idx), its row
         // count (nRC_GXsfl_89) and its paging values (GRID1_nFirstRecordOnPage and GRID1_nEOF).
         // It also gets page-wide values such as AV5VariaveisGlobais, AV61empRuc, AV80Pgmname and
         // the format flag AV54ParFormatoV233.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'edtavAlterar_Enabled',ctrl:'vALTERAR',prop:'Enabled'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV80Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV54ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV16Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         // After a refresh the server sends back the NovoSimNao, GTIN type and GTIN code combos,
         // each control paired with its variable, so the browser rebuilds their options and
         // selected values.
         setEventMetadata("REFRESH",",oparms:[{av:'cmbavNovosimnao'},{av:'AV65NovoSimNao',fld:'vNOVOSIMNAO',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // ENTER runs handler E117W2. It receives the AV32TNUC019 object and AV31CadIteCodigoParm
         // in addition to the grid state, and returns both of them with the caption of
         // TXBMENSAGEM, where the handler can report its result.
         setEventMetadata("ENTER","{handler:'E117W2',iparms:[{av:'AV16Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV32TNUC019',fld:'vTNUC019',pic:''},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV80Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'AV32TNUC019',fld:'vTNUC019',pic:''},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // The AGREGAR button reads the chosen type and code from their combos, the format flag,
         // the grid collection with its paging, and AV47IndexOf. The pic 'ZZZ9' on AV47IndexOf
         // limits its display to four digits.
         setEventMetadata("'AGREGAR'","{handler:'E127W2',iparms:[{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV54ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV47IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV16Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'edtavAlterar_Enabled',ctrl:'vALTERAR',prop:'Enabled'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV80Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         // AGREGAR writes back the collection, the grid row and paging values, AV47IndexOf and
         // both combos. A grid changed by this handler reaches the browser only through these
         // outputs.
         setEventMetadata("'AGREGAR'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV47IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // The edit-icon click, like the two combo clicks further down, receives the stored
         // columns A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq, A2270CadIteGtinTipo and
         // A2271CadIteGtinCod. These are the same columns the H007W2 and H007W3 buffers hold, so
         // the handler can read those rows against AV61empRuc and AV31CadIteCodigoParm.
         setEventMetadata("VALTERAR.CLICK","{handler:'E177W2',iparms:[{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A541CadIteCodigo',fld:'CADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2272CadIteGtinSeq',fld:'CADITEGTINSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2270CadIteGtinTipo',fld:'CADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'A2271CadIteGtinCod',fld:'CADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         // The edit click returns AV47IndexOf and both combos but not the collection, so the
         // edited row stays in the grid until a later event sends the collection back.
         setEventMetadata("VALTERAR.CLICK",",oparms:[{av:'AV47IndexOf',fld:'vINDEXOF',pic:'ZZZ9',type:'int'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // The delete-icon click receives the mode, the company and item keys, and the refresh
         // inputs (paging, AV5VariaveisGlobais, AV80Pgmname, the format flag).
         setEventMetadata("VEXCLUIR.CLICK","{handler:'E187W2',iparms:[{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV16Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'edtavAlterar_Enabled',ctrl:'vALTERAR',prop:'Enabled'},{av:'AV5VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV80Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV54ParFormatoV233',fld:'vPARFORMATOV233',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         // The delete outputs include the collection together with its row index, row count and
         // first-record value. These let the browser redraw the grid after a row is removed.
         setEventMetadata("VEXCLUIR.CLICK",",oparms:[{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // Clicking the GTIN type combo sends the same inputs as the edit click, minus the grid
         // values.
         setEventMetadata("VCADITEGTINTIPO.CLICK","{handler:'E137W2',iparms:[{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A541CadIteCodigo',fld:'CADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2272CadIteGtinSeq',fld:'CADITEGTINSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2270CadIteGtinTipo',fld:'CADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'A2271CadIteGtinCod',fld:'CADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         // The type click returns only the code combo and its variable, which ties the code
         // options to the chosen type.
         setEventMetadata("VCADITEGTINTIPO.CLICK",",oparms:[{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // The code combo's own click has the same inputs and the same single combo output as the
         // type click.
         setEventMetadata("VCADITEGTINCOD.CLICK","{handler:'E147W2',iparms:[{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A541CadIteCodigo',fld:'CADITECODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2272CadIteGtinSeq',fld:'CADITEGTINSEQ',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'A2270CadIteGtinTipo',fld:'CADITEGTINTIPO',pic:'',type:'svchar'},{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'A2271CadIteGtinCod',fld:'CADITEGTINCOD',pic:'',type:'svchar'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("VCADITEGTINCOD.CLICK",",oparms:[{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // NUEVO takes the type combo, the grid state, the mode and the item keys. It returns the
         // message caption and the code combo, but not the type combo.
         setEventMetadata("'NUEVO'","{handler:'E157W2',iparms:[{av:'cmbavCaditegtintipo'},{av:'AV46CadIteGtinTipo',fld:'vCADITEGTINTIPO',pic:'',type:'svchar'},{av:'AV49SDTDIGItemCodigos',fld:'vSDTDIGITEMCODIGOS',grid:89,pic:''},{av:'nGXsfl_89_idx',ctrl:'GRID',prop:'GridCurrRow',grid:89},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_89',ctrl:'GRID1',prop:'GridRC',grid:89,type:'int'},{av:'AV16Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV31CadIteCodigoParm',fld:'vCADITECODIGOPARM',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV61empRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("'NUEVO'",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavCaditegtincod'},{av:'AV45CadIteGtinCod',fld:'vCADITEGTINCOD',pic:'',type:'svchar'},{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // These validators exchange only the three values that every event carries.
         setEventMetadata("VALIDV_GXV2","{handler:'Validv_Gxv2',iparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GXV2",",oparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_GXV5","{handler:'Validv_Gxv5',iparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GXV5",",oparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_NOVOSIMNAO","{handler:'Validv_Novosimnao',iparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_NOVOSIMNAO",",oparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
         // This entry is registered under the event name "NULL" and points to the handler
         // Validv_Gxv10.
         setEventMetadata("NULL","{handler:'Validv_Gxv10',iparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV48isBuscouDadosCombo',fld:'vISBUSCOUDADOSCOMBO',pic:'',type:'boolean'},{av:'AV39isCadIteQtdDecimais',fld:'vISCADITEQTDDECIMAIS',pic:'',type:'boolean'},{av:'GXV11',fld:'CTLCADITERECIBOELECTRONICO',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Cursors are closed each time. Connections are closed only when IsMain is true, so an
      /// instance that is not main leaves the context's connections open for whatever is using that
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Sets every string to empty and every object or collection to a new instance bound to the
      /// shared context. Event handlers and the rendering code can then read any field without a
      /// null check.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV16Modo = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // AV32TNUC019 goes both into and out of ENTER, so it needs an instance before the first
         // post.
         AV32TNUC019 = new SdtTNUC019(context);
         AV5VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV61empRuc = "";
         AV80Pgmname = "";
         // The format flag starts as "N". AV58ParFormatoV232, set further down, uses the same
         // default.
         AV54ParFormatoV233 = "N";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         // This is the collection shown in grid 89, with "Item" as its element name. It starts
         // empty, so the grid has no rows until an event fills it.
         AV49SDTDIGItemCodigos = new GXBaseCollection<SdtSDTDIGItemCodigos_Item>( context, "Item", "");
         A156EmpRuc = "";
         A2270CadIteGtinTipo = "";
         A2271CadIteGtinCod = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         lblTxthtml_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // This is the container that grid 89's rows and columns are written into.
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV52Alterar = "";
         AV53Excluir = "";
         GXDecQS = "";
         AV46CadIteGtinTipo = "";
         AV45CadIteGtinCod = "";
         AV65NovoSimNao = "";
         AV81Pgmdesc = "";
         AV58ParFormatoV232 = "N";
         AV22SDTBRead = new SdtSDTBread(context);
         // Keeps the session from the context. The class implements IRequiresSessionState, so
         // ASP.NET gives this page read and write access to the session.
         AV29WebSession = context.GetSession();
         // AV42CadIteQtdDecimais starts at 9.
         AV42CadIteQtdDecimais = 9;
         AV40Html = "";
         // AV51SDTTiposDeCodigo and GXt_objcol_SdtSDTTiposDeCodigo_item2 hold the same item type,
         // and AV57Item is a single element of that type.
         AV51SDTTiposDeCodigo = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
         GXt_objcol_SdtSDTTiposDeCodigo_item2 = new GXBaseCollection<SdtSDTTiposDeCodigo_item>( context, "item", "");
         AV57Item = new SdtSDTTiposDeCodigo_item(context);
         AV44ErrorDsc = "";
         AV6auxLongvarchar = "";
         AV50SDTDIGItemCodigos_item = new SdtSDTDIGItemCodigos_Item(context);
         // This is an empty message collection, with AV15Message as a single message instance.
         AV84GXV16 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
         GXt_char4 = "";
         GXt_char1 = "";
         GXt_char5 = "";
         AV64Window = new GXWindow();
         // These are one-element arrays that receive the current row of each cursor. The two bool
         // arrays are paired by name with the GTIN type and GTIN code columns, and the other three
         // columns have no such flag.
         H007W2_A2270CadIteGtinTipo = new string[] {""} ;
         H007W2_n2270CadIteGtinTipo = new bool[] {false} ;
         H007W2_A541CadIteCodigo = new long[1] ;
         H007W2_A156EmpRuc = new string[] {""} ;
         H007W2_A2271CadIteGtinCod = new string[] {""} ;
         H007W2_n2271CadIteGtinCod = new bool[] {false} ;
         H007W2_A2272CadIteGtinSeq = new long[1] ;
         // H007W3's buffers hold the same seven columns as H007W2's but in a different order. Each
         // set has to match the position of its own cursor's columns.
         H007W3_A541CadIteCodigo = new long[1] ;
         H007W3_A156EmpRuc = new string[] {""} ;
         H007W3_A2271CadIteGtinCod = new string[] {""} ;
         H007W3_n2271CadIteGtinCod = new bool[] {false} ;
         H007W3_A2270CadIteGtinTipo = new string[] {""} ;
         H007W3_n2270CadIteGtinTipo = new bool[] {false} ;
         H007W3_A2272CadIteGtinSeq = new long[1] ;
         lblTxbrazsocial_Jsonclick = "";
         lblTxbiteindfaturacao_Jsonclick = "";
         lblTxbcidade_Jsonclick = "";
         lblTxbcodpostal_Jsonclick = "";
         lblTxtncm_Jsonclick = "";
         lblTxbajudaiteqtddecimais_Jsonclick = "";
         lblTxbemail_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtnnuevo_Jsonclick = "";
         bttBtnadicionar_Jsonclick = "";
         lblTxtncm3_Jsonclick = "";
         lblTxbajuda3_Jsonclick = "";
         lblTxtncm2_Jsonclick = "";
         lblTxbajuda2_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxbajuda_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         Grid1Column = new GXWebColumn();
         // The logs data store is given an empty buffer table, so no row buffers are bound to it.
         pr_logs = new DataStoreProvider(context, new pelnora055__logs(),
            new Object[][] {}
         );
         // The outer array is indexed by cursor, H007W2 first and then H007W3. Each inner array
         // lists that cursor's buffers in column order, so moving an entry would send a column
         // into the wrong field.
         pr_default = new DataStoreProvider(context, new pelnora055__default(),
            new Object[][] {
                new Object[] {
               H007W2_A2270CadIteGtinTipo, H007W2_n2270CadIteGtinTipo, H007W2_A541CadIteCodigo, H007W2_A156EmpRuc, H007W2_A2271CadIteGtinCod, H007W2_n2271CadIteGtinCod, H007W2_A2272CadIteGtinSeq
               }
               , new Object[] {
               H007W3_A541CadIteCodigo, H007W3_A156EmpRuc, H007W3_A2271CadIteGtinCod, H007W3_n2271CadIteGtinCod, H007W3_A2270CadIteGtinTipo, H007W3_n2270CadIteGtinTipo, H007W3_A2272CadIteGtinSeq
               }
            }
         );
         // The description starts as the empty string and is set here to "Datos de Ítem".
         // AV80Pgmname is one of the inputs to REFRESH, ENTER, AGREGAR and the delete click.
         AV81Pgmdesc = "Datos de Ítem";
         AV80Pgmname = "PELNORA055";
         /* GeneXus formulas. */
         AV81Pgmdesc = "Datos de Ítem";
         AV80Pgmname = "PELNORA055";
         // These HTML strings are the edit and delete icons shown in each grid row, each with a
         // visible label. The click events registered above are named after these two columns.
         AV52Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
         AV53Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
         // The index field, the checkbox for AV48isBuscouDadosCombo and the NovoSimNao combo are
         // hidden. Their values still go out and come back through the event parameters, so they
         // keep state between requests without being shown.
         edtavIndexof_Visible = 0;
         chkavIsbuscoudadoscombo.Visible = 0;
         cmbavNovosimnao.Visible = 0;
         // The edit and delete columns are disabled, so each cell displays its markup and accepts
         // no typed input. edtavAlterar_Enabled is itself one of the inputs to several events.
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         // The grid columns for code type, code and sequence are made read-only. Their values are
         // changed only through the combos and the grid events.
         edtavCtlcfeitecodtpocodigo_Enabled = 0;
         edtavCtlcfeitecodcodigo_Enabled = 0;
         edtavCtlcaditegtinseq_Enabled = 0;
      }

   }

}
