/*
 * Sets up the server side of a web page that edits per-user access, listing companies or branches
 * and a grid of system objects with an access checkbox. InitializeDynEvents maps each client event
 * (refresh, grid row load, clicks on the company, person, yes/no key and access checkbox, Enter
 * and field validations) to a handler, with the values it reads and writes. The initialize method
 * resets every field, allocates single-element output buffers for eleven cursors and binds them
 * into pr_default. It also fixes the program name and the starting visibility of several controls.
 * The cleanup method releases cursors and, for the main object, connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Web.UI;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
using System.Web.Security;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class pelnora097 : GXDataArea
   {
      /// <summary>
      /// Each event is registered by two calls under the same key: the first string opens an object
      /// with the handler and its iparms, the second starts with a comma, adds oparms and closes
      /// the brace. Read together they form one object, so the pair must stay in this order and
      /// keep matching keys.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // The iparms are the values sent from the page to the handler: screen variables
         // (vEMPCODIGO, vCHAVESIMNAO and so on), table attributes, combo controls and globals. A
         // value left out here is not available to the refresh handler on the server.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDOBJETOS_nFirstRecordOnPage',type:'int'},{av:'GRDOBJETOS_nEOF',type:'int'},{av:'cmbavEmpcodigo'},{av:'AV13EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavChavesimnao'},{av:'AV88ChaveSimNao',fld:'vCHAVESIMNAO',pic:'',type:'svchar'},{av:'A2273PerChaveSocio',fld:'PERCHAVESOCIO',pic:'',type:'svchar'},{av:'A8PerCodigo',fld:'PERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A9PerNome',fld:'PERNOME',pic:'@!',type:'svchar'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''},{av:'AV50pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV81RENVOROOrPELNORA057',fld:'vRENVOROORHNUC057',pic:'',type:'svchar'},{av:'AV71pEmpCodigo',fld:'vPEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV76Modo',fld:'vMODO',pic:'',type:'svchar'},{av:'AV83PerChaveSocio',fld:'vPERCHAVESOCIO',pic:'',type:'svchar'}]");
         // Refresh writes back only the message label caption, the person combo and its value, and
         // the RUC. Anything else it changes is not sent to the page.
         setEventMetadata("REFRESH",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'}]}");
         // Row load for the objects grid receives only the global variables. Its outputs are
         // per-row values: group, name, description, access type and checkbox. It also sets the
         // group div class and the checkbox Enabled and Visible flags, so these can differ row by
         // row.
         setEventMetadata("GRDOBJETOS.LOAD","{handler:'E17BB2',iparms:[{av:'AV53VariaveisGlobais',fld:'vVARIAVEISGLOBAIS',pic:''}]");
         setEventMetadata("GRDOBJETOS.LOAD",",oparms:[{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''},{av:'cmbavSisobjgrupo'},{av:'AV42SisObjGrupo',fld:'vSISOBJGRUPO',pic:'Z9',type:'int'},{av:'divDivgrupo_Class',ctrl:'DIVGRUPO',prop:'Class'},{av:'AV43SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'},{av:'AV41SisObjDescricao',fld:'vSISOBJDESCRICAO',pic:'@!',type:'svchar'},{av:'cmbavTipoacessoobjeto'},{av:'AV60TipoAcessoObjeto',fld:'vTIPOACESSOOBJETO',pic:'',type:'svchar'},{av:'AV59AcessoObjeto',fld:'vACESSOOBJETO',pic:'',type:'boolean'},{av:'chkavAcessoobjeto.Enabled',ctrl:'vACESSOOBJETO',prop:'Enabled'},{av:'chkavAcessoobjeto.Visible',ctrl:'vACESSOOBJETO',prop:'Visible'},{av:'edtavSisobjdescricao_Visible',ctrl:'vSISOBJDESCRICAO',prop:'Visible'}]}");
         // A click on the person code sends the user code, RUC and selected person, and returns
         // only SDTPerUsuario, the structure behind the grid.
         setEventMetadata("VPERCODIGO.CLICK","{handler:'E11BB2',iparms:[{av:'AV50pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("VPERCODIGO.CLICK",",oparms:[{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''}]}");
         // The yes/no key click needs the company, partner key, person and RUC values. It returns
         // the person and company combos, the RUC and SDTPerUsuario, so changing this choice can
         // reset the other selections.
         setEventMetadata("VCHAVESIMNAO.CLICK","{handler:'E12BB2',iparms:[{av:'cmbavChavesimnao'},{av:'AV88ChaveSimNao',fld:'vCHAVESIMNAO',pic:'',type:'svchar'},{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''},{av:'cmbavEmpcodigo'},{av:'AV13EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV83PerChaveSocio',fld:'vPERCHAVESOCIO',pic:'',type:'svchar'},{av:'A2273PerChaveSocio',fld:'PERCHAVESOCIO',pic:'',type:'svchar'},{av:'A8PerCodigo',fld:'PERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A9PerNome',fld:'PERNOME',pic:'@!',type:'svchar'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("VCHAVESIMNAO.CLICK",",oparms:[{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'cmbavEmpcodigo'},{av:'AV13EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''}]}");
         // A checkbox click sends the current row's group, object name, access type and checked
         // state. Only SDTPerUsuario comes back, so the click updates that structure rather than
         // redrawing other controls.
         setEventMetadata("VACESSOOBJETO.CLICK","{handler:'E18BB2',iparms:[{av:'cmbavSisobjgrupo'},{av:'AV42SisObjGrupo',fld:'vSISOBJGRUPO',pic:'Z9',type:'int'},{av:'AV43SisObjNome',fld:'vSISOBJNOME',pic:'@!',type:'svchar'},{av:'cmbavTipoacessoobjeto'},{av:'AV60TipoAcessoObjeto',fld:'vTIPOACESSOOBJETO',pic:'',type:'svchar'},{av:'AV59AcessoObjeto',fld:'vACESSOOBJETO',pic:'',type:'boolean'}]");
         setEventMetadata("VACESSOOBJETO.CLICK",",oparms:[{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''}]}");
         // A company click reads the stored company code and RUC with the user code. It returns
         // the yes/no key, the person, the RUC and SDTPerUsuario, clearing or refilling the
         // choices that depend on the company.
         setEventMetadata("VEMPCODIGO.CLICK","{handler:'E13BB2',iparms:[{av:'cmbavEmpcodigo'},{av:'AV13EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'AV50pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("VEMPCODIGO.CLICK",",oparms:[{av:'cmbavChavesimnao'},{av:'AV88ChaveSimNao',fld:'vCHAVESIMNAO',pic:'',type:'svchar'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''}]}");
         // Enter sends the widest set of inputs, including the partner key and the person company
         // code and RUC. It returns the message caption, the yes/no key, those two person-company
         // values and SDTPerUsuario.
         setEventMetadata("ENTER","{handler:'E14BB2',iparms:[{av:'cmbavEmpcodigo'},{av:'AV13EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavChavesimnao'},{av:'AV88ChaveSimNao',fld:'vCHAVESIMNAO',pic:'',type:'svchar'},{av:'cmbavPercodigo'},{av:'AV33PerCodigo',fld:'vPERCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV16EmpRuc',fld:'vEMPRUC',pic:'',type:'char'},{av:'A508EmpChaveParceiro',fld:'EMPCHAVEPARCEIRO',pic:'',type:'svchar'},{av:'AV83PerChaveSocio',fld:'vPERCHAVESOCIO',pic:'',type:'svchar'},{av:'A156EmpRuc',fld:'EMPRUC',pic:'',type:'char'},{av:'A1EmpCodigo',fld:'EMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV50pUsrCodigo',fld:'vPUSRCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV86perEmpcodigo',fld:'vPEREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV85perEmpRuc',fld:'vPEREMPRUC',pic:'',type:'char'},{av:'AV81RENVOROOrPELNORA057',fld:'vRENVOROORHNUC057',pic:'',type:'svchar'}]");
         setEventMetadata("ENTER",",oparms:[{av:'lblTxbmensagem_Caption',ctrl:'TXBMENSAGEM',prop:'Caption'},{av:'cmbavChavesimnao'},{av:'AV88ChaveSimNao',fld:'vCHAVESIMNAO',pic:'',type:'svchar'},{av:'AV85perEmpRuc',fld:'vPEREMPRUC',pic:'',type:'char'},{av:'AV86perEmpcodigo',fld:'vPEREMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV37SDTPerUsuario',fld:'vSDTPERUSUARIO',pic:''}]}");
         // The validation events exchange no values in either direction; their handlers work only
         // on state already held by the page.
         setEventMetadata("VALIDV_CHAVESIMNAO","{handler:'Validv_Chavesimnao',iparms:[]");
         setEventMetadata("VALIDV_CHAVESIMNAO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPCODIGO","{handler:'Validv_Empcodigo',iparms:[]");
         setEventMetadata("VALIDV_EMPCODIGO",",oparms:[]}");
         setEventMetadata("VALIDV_EMPRUC","{handler:'Validv_Empruc',iparms:[]");
         setEventMetadata("VALIDV_EMPRUC",",oparms:[]}");
         setEventMetadata("VALIDV_SISOBJGRUPO","{handler:'Validv_Sisobjgrupo',iparms:[]");
         setEventMetadata("VALIDV_SISOBJGRUPO",",oparms:[]}");
         setEventMetadata("VALIDV_TIPOACESSOOBJETO","{handler:'Validv_Tipoacessoobjeto',iparms:[]");
         setEventMetadata("VALIDV_TIPOACESSOOBJETO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Sisobjnome',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// Cursors are closed first, whether or not this object is the main one. Connections belong
      /// to the context, so only the main object closes them; a page hosted by another object
      /// leaves them open for its host.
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
      /// Every string starts as "" and every structure, collection and grid object as a new
      /// instance, so no value remains from a previous request. Each buffer array has one element,
      /// which receives the current row of its cursor.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV76Modo = "";
         wcpOAV81RENVOROOrPELNORA057 = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV88ChaveSimNao = "";
         A2273PerChaveSocio = "";
         AV83PerChaveSocio = "";
         A9PerNome = "";
         A156EmpRuc = "";
         AV16EmpRuc = "";
         // The globals structure is created against this page's context. Row load and refresh both
         // read it as an input.
         AV53VariaveisGlobais = new SdtVariaveisGlobais(context);
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         AV37SDTPerUsuario = new SdtSDTPerUsuario(context);
         A508EmpChaveParceiro = "";
         AV85perEmpRuc = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         lblTxbtitulo_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // The grid container is created here, while the row and column objects used to render it
         // are created further down. All three must exist before the grid is written out.
         GrdobjetosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV41SisObjDescricao = "";
         AV60TipoAcessoObjeto = "";
         AV43SisObjNome = "";
         GXDecQS = "";
         AV92Pgmdesc = "";
         AV91Pgmname = "";
         hsh = "";
         AV36SDTBRead = new SdtSDTBread(context);
         // The session is taken once from the context and kept in a field, so later handlers share
         // the same session object.
         AV56WebSession = context.GetSession();
         // Buffers for H00BB2: a user code, e-mail and name. They must match the first entry of
         // the binding array below.
         H00BB2_A491UsrCodigo = new long[1] ;
         H00BB2_A486UsrEmail = new string[] {""} ;
         H00BB2_A24UsrNome = new string[] {""} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         AV70UsrEmail = "";
         AV73UsrNome = "";
         H00BB3_A491UsrCodigo = new long[1] ;
         H00BB3_A1EmpCodigo = new long[1] ;
         H00BB3_A563EmpNomSucursal = new string[] {""} ;
         H00BB3_A8PerCodigo = new long[1] ;
         H00BB3_n8PerCodigo = new bool[] {false} ;
         H00BB3_A156EmpRuc = new string[] {""} ;
         A563EmpNomSucursal = "";
         AV6auxHTML = "";
         AV38SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
         AV39SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
         H00BB4_A1EmpCodigo = new long[1] ;
         H00BB4_A156EmpRuc = new string[] {""} ;
         GXt_char7 = "";
         H00BB5_A169ProCodigo = new long[1] ;
         H00BB5_A508EmpChaveParceiro = new string[] {""} ;
         H00BB5_A156EmpRuc = new string[] {""} ;
         H00BB5_A1EmpCodigo = new long[1] ;
         // The auxiliary company code collection starts empty. Handlers fill it and read it within
         // a single request.
         AV72AuxEmpCodigo = new GxSimpleCollection<long>();
         H00BB6_A491UsrCodigo = new long[1] ;
         H00BB6_A1EmpCodigo = new long[1] ;
         H00BB7_A1EmpCodigo = new long[1] ;
         H00BB7_A563EmpNomSucursal = new string[] {""} ;
         H00BB8_A169ProCodigo = new long[1] ;
         H00BB8_A508EmpChaveParceiro = new string[] {""} ;
         H00BB8_A1EmpCodigo = new long[1] ;
         H00BB8_A563EmpNomSucursal = new string[] {""} ;
         H00BB9_A1EmpCodigo = new long[1] ;
         H00BB9_A491UsrCodigo = new long[1] ;
         H00BB9_A563EmpNomSucursal = new string[] {""} ;
         H00BB10_A169ProCodigo = new long[1] ;
         H00BB10_A1EmpCodigo = new long[1] ;
         H00BB10_A508EmpChaveParceiro = new string[] {""} ;
         // H00BB11 returns the person key, its flag array, the person name, the person code and
         // the RUC. The binding below lists five entries for it, in that order.
         H00BB11_A2273PerChaveSocio = new string[] {""} ;
         H00BB11_n2273PerChaveSocio = new bool[] {false} ;
         H00BB11_A9PerNome = new string[] {""} ;
         H00BB11_A8PerCodigo = new long[1] ;
         H00BB11_n8PerCodigo = new bool[] {false} ;
         H00BB11_A156EmpRuc = new string[] {""} ;
         H00BB12_A156EmpRuc = new string[] {""} ;
         H00BB12_A9PerNome = new string[] {""} ;
         H00BB12_A8PerCodigo = new long[1] ;
         H00BB12_n8PerCodigo = new bool[] {false} ;
         lblTextblock3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblockpernome4_Jsonclick = "";
         // Two separate message lists are allocated, so messages collected in one do not appear in
         // the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GrdobjetosRow = new GXWebRow();
         subGrdobjetos_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         subGrdobjetos_Header = "";
         GrdobjetosColumn = new GXWebColumn();
         // Each inner array binds, in order, the output buffers for one cursor of
         // pelnora097__default: the first for H00BB2, the last for H00BB12. The position must match
         // the cursor's index and each buffer order must match that cursor's column order, or rows
         // land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pelnora097__default(),
            new Object[][] {
                new Object[] {
               H00BB2_A491UsrCodigo, H00BB2_A486UsrEmail, H00BB2_A24UsrNome
               }
               , new Object[] {
               H00BB3_A491UsrCodigo, H00BB3_A1EmpCodigo, H00BB3_A563EmpNomSucursal, H00BB3_A8PerCodigo, H00BB3_n8PerCodigo, H00BB3_A156EmpRuc
               }
               , new Object[] {
               H00BB4_A1EmpCodigo, H00BB4_A156EmpRuc
               }
               , new Object[] {
               H00BB5_A169ProCodigo, H00BB5_A508EmpChaveParceiro, H00BB5_A156EmpRuc, H00BB5_A1EmpCodigo
               }
               , new Object[] {
               H00BB6_A491UsrCodigo, H00BB6_A1EmpCodigo
               }
               , new Object[] {
               H00BB7_A1EmpCodigo, H00BB7_A563EmpNomSucursal
               }
               , new Object[] {
               H00BB8_A169ProCodigo, H00BB8_A508EmpChaveParceiro, H00BB8_A1EmpCodigo, H00BB8_A563EmpNomSucursal
               }
               , new Object[] {
               H00BB9_A1EmpCodigo, H00BB9_A491UsrCodigo, H00BB9_A563EmpNomSucursal
               }
               , new Object[] {
               H00BB10_A169ProCodigo, H00BB10_A1EmpCodigo, H00BB10_A508EmpChaveParceiro
               }
               , new Object[] {
               H00BB11_A2273PerChaveSocio, H00BB11_n2273PerChaveSocio, H00BB11_A9PerNome, H00BB11_A8PerCodigo, H00BB11_A156EmpRuc
               }
               , new Object[] {
               H00BB12_A156EmpRuc, H00BB12_A9PerNome, H00BB12_A8PerCodigo
               }
            }
         );
         // Sets the fixed description text and program name for this page; the second pair writes
         // the same values again.
         AV92Pgmdesc = "Empresas/Sucursales del usuario [Accesos]";
         AV91Pgmname = "PELNORA097";
         AV92Pgmdesc = "Empresas/Sucursales del usuario [Accesos]";
         AV91Pgmname = "PELNORA097";
         // A value of 0 hides the RUC and object name fields and the access type combo. It also
         // makes the partner key field, group combo and description read-only. These are only the
         // starting states: grid row load can still change the description's visibility and the
         // checkbox flags for each row.
         edtavEmpruc_Visible = 0;
         edtavSisobjnome_Visible = 0;
         cmbavTipoacessoobjeto.Visible = 0;
         edtavPerchavesocio_Enabled = 0;
         cmbavSisobjgrupo.Enabled = 0;
         edtavSisobjdescricao_Enabled = 0;
      }
   }

}
