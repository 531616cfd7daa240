/*
 * Registers the client-server event descriptors for a web panel, covering its refresh, grid load,
 * button and field-validation events, and releases database resources in cleanup.
 * InitializeDynEvents passes each event name to setEventMetadata twice. The first string names the
 * handler and opens the input list (iparms), and the second adds the output list (oparms) and
 * closes the object. Inputs are variables or table attributes, each with a field, a picture and a
 * type, while outputs can also set a control property such as a label Caption or an edit's Class
 * and Enabled. Every event lists AV75isOnce as both an input and an output. The class implements
 * IRequiresSessionState, which in ASP.NET gives the request read and write access to session
 * state.
 */
using GeneXus.Http;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
public partial class pelnora030 : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Fills the event table with twenty-eight setEventMetadata calls, two for each of fourteen
   /// events: seven page and button events, then seven VALIDV_ field validations. The two strings
   /// for one name only form a complete object when read together in this order, so a pair must be
   /// edited as a unit and keep its matching braces and brackets.
   /// </summary>
   public override void InitializeDynEvents( )
	{
      // GRID1_nFirstRecordOnPage and GRID1_nEOF have a type but no fld, because they are grid
      // paging values rather than form fields. The A-prefixed entries are table attributes, and
      // their picture gives the display width: EMPSUCCODDGI uses 'ZZZ9', four positions, while
      // EMPCODIGO and EMPSUCSEQUENCIAL use 'ZZZZZZZZZ9', ten positions.
      setEventMetadata( "REFRESH", "{handler:'Refresh',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'A1688EmpSucFechaVigencia',fld:'EMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1687EmpSucCodDGI',fld:'EMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'A1691EmpSucSequencial',fld:'EMPSUCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV102isNumeric',fld:'vISNUMERIC',pic:'',type:'boolean'},{av:'AV103isNumeric2',fld:'vISNUMERIC2',pic:'',type:'boolean'},{av:'AV59isBoolean',fld:'vISBOOLEAN',pic:'',type:'boolean'},{av:'AV49pEmpCodigo',fld:'vPEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV42TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV44TemAcesso_ChvAcesso',fld:'vTEMACESSO_CHVACESSO',pic:'9',type:'int'},{av:'AV123Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV9EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV10EmpRUC',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      // After a refresh, the page gets back the captions of the TXTMENSAGEM, JS and JS2 labels,
      // along with AV100EmpSucCodDGI and isOnce. DELCODIGOSUC and NEWCODDGISUC return these same
      // five values.
      setEventMetadata( "REFRESH",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'lblJs2_Caption',ctrl:'JS2',prop:'Caption'},{av:'AV100EmpSucCodDGI',fld:'vEMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // Grid load takes only isOnce as input. Its outputs are the row variables (sequence, DGI
      // code, effective date, delCod and edit), so a change to what a grid row shows must also be
      // made in this list.
      setEventMetadata( "GRID1.LOAD", "{handler:'E184M2',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "GRID1.LOAD",",oparms:[{av:'AV91EmpSucSequencial',fld:'vEMPSUCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV71gridEmpCodDGISucursal',fld:'vGRIDEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV72gridEmpSucFechaVigencia',fld:'vGRIDEMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'AV70delCod',fld:'vDELCOD',pic:'',type:'vchar'},{av:'AV93edit',fld:'vEDIT',pic:'',type:'vchar'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // The delete action sends the same grid and attribute inputs as REFRESH, without the
      // vEMPCODIGO ordering difference mattering, plus AV77id. That value has type svchar and an
      // empty picture.
      setEventMetadata( "'DELCODIGOSUC'", "{handler:'E114M2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'A1688EmpSucFechaVigencia',fld:'EMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV9EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1687EmpSucCodDGI',fld:'EMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'A1691EmpSucSequencial',fld:'EMPSUCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV102isNumeric',fld:'vISNUMERIC',pic:'',type:'boolean'},{av:'AV103isNumeric2',fld:'vISNUMERIC2',pic:'',type:'boolean'},{av:'AV59isBoolean',fld:'vISBOOLEAN',pic:'',type:'boolean'},{av:'AV49pEmpCodigo',fld:'vPEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV42TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV44TemAcesso_ChvAcesso',fld:'vTEMACESSO_CHVACESSO',pic:'9',type:'int'},{av:'AV123Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV10EmpRUC',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV77id',fld:'vID',pic:'',type:'svchar'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      // The BTNNEWCODDGISUC entry has ctrl and prop but no av, so it sets the button Caption
      // directly instead of binding a variable. The outputs also reset the new-code and new-date
      // fields, the Class and Enabled of the new-code edit, and AV99isEdit.
      setEventMetadata( "'DELCODIGOSUC'", ",oparms:[{av:'AV68newEmpCodDGISucursal',fld:'vNEWEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'edtavNewempcoddgisucursal_Class',ctrl:'vNEWEMPCODDGISUCURSAL',prop:'Class'},{av:'edtavNewempcoddgisucursal_Enabled',ctrl:'vNEWEMPCODDGISUCURSAL',prop:'Enabled'},{av:'AV69newEmpSucFechaVigencia',fld:'vNEWEMPSUCFECHAVIGENCIA',pic:'',type:'date'},{ctrl:'BTNNEWCODDGISUC',prop:'Caption'},{av:'AV99isEdit',fld:'vISEDIT',pic:'',type:'svchar'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'lblJs2_Caption',ctrl:'JS2',prop:'Caption'},{av:'AV100EmpSucCodDGI',fld:'vEMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // ENTER has the largest input list, carrying the company attributes: RUC, mail account
      // settings for outgoing and incoming mail, subject and template pairs, resolution number and
      // year, and status. AV28Empresa, AV45VariaveisGlobais, AV43TNUC007RUT and
      // AV110VariaveisGlobaisSessao have an empty picture and no type.
      setEventMetadata( "ENTER", "{handler:'E124M2',iparms:[{av:'AV28Empresa',fld:'vEMPRESA',pic:''},{av:'AV102isNumeric',fld:'vISNUMERIC',pic:'',type:'boolean'},{av:'AV103isNumeric2',fld:'vISNUMERIC2',pic:'',type:'boolean'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV10EmpRUC',fld:'vEMPRUC',pic:'',type:'char'},{av:'A459EmpEmlEntUser',fld:'EMPEMLENTUSER',pic:'',type:'svchar'},{av:'AV45VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'A869EmpEmailResponsavelRUT',fld:'EMPEMAILRESPONSAVELRUT',pic:'',type:'svchar'},{av:'AV43TNUC007RUT',fld:'vTNUC007RUT',pic:''},{av:'A276EmpResNumero',fld:'EMPRESNUMERO',pic:'9999999999',type:'int'},{av:'A277EmpResAno',fld:'EMPRESANO',pic:'ZZZ9',type:'int'},{av:'A161EmpEmailUser',fld:'EMPEMAILUSER',pic:'',type:'svchar'},{av:'A162EmpEmailSenha',fld:'EMPEMAILSENHA',pic:'',type:'svchar'},{av:'A163EmpEmailHost',fld:'EMPEMAILHOST',pic:'',type:'svchar'},{av:'A164EmpEmailSSL',fld:'EMPEMAILSSL',pic:'',type:'svchar'},{av:'A166EmpEmailPort',fld:'EMPEMAILPORT',pic:'ZZZZ9',type:'int'},{av:'A460EmpEmlEntSenha',fld:'EMPEMLENTSENHA',pic:'',type:'svchar'},{av:'A461EmpEmlEntHost',fld:'EMPEMLENTHOST',pic:'',type:'svchar'},{av:'A462EmpEmlEntSSL',fld:'EMPEMLENTSSL',pic:'',type:'svchar'},{av:'A464EmpEmlEntPort',fld:'EMPEMLENTPORT',pic:'ZZZZ9',type:'int'},{av:'A167EmpEmailRemetente',fld:'EMPEMAILREMETENTE',pic:'',type:'svchar'},{av:'A562EmpGirMonEmissor',fld:'EMPGIRMONEMISSOR',pic:'',type:'svchar'},{av:'A240EmpEsqCodigo',fld:'EMPESQCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1175EmpSite',fld:'EMPSITE',pic:'',type:'svchar'},{av:'A1284EmpVldNumReferencia',fld:'EMPVLDNUMREFERENCIA',pic:'',type:'svchar'},{av:'A1256EmpEmlAssCFEEntEmpresas',fld:'EMPEMLASSCFEENTEMPRESAS',pic:'',type:'svchar'},{av:'A1257EmpEmlTplCFEEntEmpresas',fld:'EMPEMLTPLCFEENTEMPRESAS',pic:'',type:'vchar'},{av:'A1258EmpEmlAssCFERepImpresa',fld:'EMPEMLASSCFEREPIMPRESA',pic:'',type:'svchar'},{av:'A1259EmpEmlTplCFERepImpresa',fld:'EMPEMLTPLCFEREPIMPRESA',pic:'',type:'vchar'},{av:'A1260EmpEmlAssCFEXMLPDF',fld:'EMPEMLASSCFEXMLPDF',pic:'',type:'svchar'},{av:'A1261EmpEmlTplCFEXMLPDF',fld:'EMPEMLTPLCFEXMLPDF',pic:'',type:'vchar'},{av:'A1262EmpEmlAssAcsRecibo',fld:'EMPEMLASSACSRECIBO',pic:'',type:'svchar'},{av:'A1263EmpEmlTplAcsRecibo',fld:'EMPEMLTPLACSRECIBO',pic:'',type:'vchar'},{av:'A1264EmpEmlAssAceptacion',fld:'EMPEMLASSACEPTACION',pic:'',type:'svchar'},{av:'A1265EmpEmlTplAceptacion',fld:'EMPEMLTPLACEPTACION',pic:'',type:'vchar'},{av:'A1266EmpEmlAssAnulacion',fld:'EMPEMLASSANULACION',pic:'',type:'svchar'},{av:'A1267EmpEmlTplAnulacion',fld:'EMPEMLTPLANULACION',pic:'',type:'vchar'},{av:'A1286EmpStatus',fld:'EMPSTATUS',pic:'9',type:'int'},{av:'AV110VariaveisGlobaisSessao',fld:'vVARIAVEISGLOBAISSESSAO',pic:''},{av:'AV67isTeveAlteracaoEndereco',fld:'vISTEVEALTERACAOENDERECO',pic:'',type:'boolean'},{av:'AV59isBoolean',fld:'vISBOOLEAN',pic:'',type:'boolean'},{av:'AV9EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV49pEmpCodigo',fld:'vPEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV58isSucessoUpd',fld:'vISSUCESSOUPD',pic:'',type:'boolean'},{av:'AV42TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      // ENTER writes back the message and TOPOJS captions, the four untyped variables,
      // AV58isSucessoUpd and AV67isTeveAlteracaoEndereco. Any of these left out here would not be
      // returned to the page.
      setEventMetadata( "ENTER",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'lblTopojs_Caption',ctrl:'TOPOJS',prop:'Caption'},{av:'AV43TNUC007RUT',fld:'vTNUC007RUT',pic:''},{av:'AV28Empresa',fld:'vEMPRESA',pic:''},{av:'AV110VariaveisGlobaisSessao',fld:'vVARIAVEISGLOBAISSESSAO',pic:''},{av:'AV58isSucessoUpd',fld:'vISSUCESSOUPD',pic:'',type:'boolean'},{av:'AV45VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV67isTeveAlteracaoEndereco',fld:'vISTEVEALTERACAOENDERECO',pic:'',type:'boolean'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // The return action needs only AV42TelaAnterior as input, and it sends back nothing but
      // isOnce.
      setEventMetadata( "'RETORNAR'", "{handler:'E134M2',iparms:[{av:'AV42TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "'RETORNAR'",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // AV44TemAcesso_ChvAcesso uses the one-digit picture '9'. The action also receives the
      // program name and the company code, and its only output besides isOnce is the TXTMENSAGEM
      // caption.
      setEventMetadata( "'CHAVE ACESSO'", "{handler:'E144M2',iparms:[{av:'AV44TemAcesso_ChvAcesso',fld:'vTEMACESSO_CHVACESSO',pic:'9',type:'int'},{av:'AV123Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV9EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "'CHAVE ACESSO'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // Adding or editing a DGI code sends the REFRESH inputs plus the globals, the new code and
      // date, AV99isEdit, and AV97seq with its 'ZZZ9' picture.
      setEventMetadata( "'NEWCODDGISUC'", "{handler:'E154M2',iparms:[{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'A1688EmpSucFechaVigencia',fld:'EMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV9EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1687EmpSucCodDGI',fld:'EMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'A1691EmpSucSequencial',fld:'EMPSUCSEQUENCIAL',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV102isNumeric',fld:'vISNUMERIC',pic:'',type:'boolean'},{av:'AV103isNumeric2',fld:'vISNUMERIC2',pic:'',type:'boolean'},{av:'AV59isBoolean',fld:'vISBOOLEAN',pic:'',type:'boolean'},{av:'AV49pEmpCodigo',fld:'vPEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV42TelaAnterior',fld:'vTELAANTERIOR',pic:'',type:'char'},{av:'AV44TemAcesso_ChvAcesso',fld:'vTEMACESSO_CHVACESSO',pic:'9',type:'int'},{av:'AV123Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV10EmpRUC',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV45VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV68newEmpCodDGISucursal',fld:'vNEWEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV69newEmpSucFechaVigencia',fld:'vNEWEMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'AV99isEdit',fld:'vISEDIT',pic:'',type:'svchar'},{av:'AV97seq',fld:'vSEQ',pic:'ZZZ9',type:'int'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      // Besides the captions and the edit-state fields, this event also returns the TOPOJS
      // caption. DELCODIGOSUC does not return that caption.
      setEventMetadata( "'NEWCODDGISUC'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'edtavNewempcoddgisucursal_Class',ctrl:'vNEWEMPCODDGISUCURSAL',prop:'Class'},{av:'edtavNewempcoddgisucursal_Enabled',ctrl:'vNEWEMPCODDGISUCURSAL',prop:'Enabled'},{ctrl:'BTNNEWCODDGISUC',prop:'Caption'},{av:'AV99isEdit',fld:'vISEDIT',pic:'',type:'svchar'},{av:'AV68newEmpCodDGISucursal',fld:'vNEWEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV69newEmpSucFechaVigencia',fld:'vNEWEMPSUCFECHAVIGENCIA',pic:'',type:'date'},{av:'lblTopojs_Caption',ctrl:'TOPOJS',prop:'Caption'},{av:'lblJs_Caption',ctrl:'JS',prop:'Caption'},{av:'lblJs2_Caption',ctrl:'JS2',prop:'Caption'},{av:'AV100EmpSucCodDGI',fld:'vEMPSUCCODDGI',pic:'ZZZ9',type:'int'},{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      // Each of the seven VALIDV_ events from here on passes only AV75isOnce in and out. None of
      // them lists the field it validates.
      setEventMetadata( "VALIDV_EMPCODIGO","{handler:'Validv_Empcodigo',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_EMPCODIGO",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_GXV8","{handler:'Validv_Gxv8',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_GXV8",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_GXV10","{handler:'Validv_Gxv10',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_GXV10",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_GXV11","{handler:'Validv_Gxv11',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_GXV11",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_NEWEMPSUCFECHAVIGENCIA","{handler:'Validv_Newempsucfechavigencia',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_NEWEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_EMPRUC","{handler:'Validv_Empruc',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_EMPRUC",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      setEventMetadata( "VALIDV_GRIDEMPSUCFECHAVIGENCIA","{handler:'Validv_Gridempsucfechavigencia',iparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]");
      setEventMetadata( "VALIDV_GRIDEMPSUCFECHAVIGENCIA",",oparms:[{av:'AV75isOnce',fld:'vISONCE',pic:'',type:'boolean'}]}");
      return  ;
   }

   /// <summary>
   /// Closes this object's cursors first. It then closes the context's connections only when IsMain
   /// is true, so a non-main instance leaves connection lifetime to the main program.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      // When IsMain is false, the cursors are still closed, but context.CloseConnections is not
      // called.
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }
}
}
