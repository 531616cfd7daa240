/*
 * Sets up the event wiring and start-up state of a web page whose four nested grids show CFE
 * totals by period, company, branch and type. InitializeDynEvents tells the runtime which handler
 * each event runs and which variables and control properties go to and come back from the server.
 * The grid load events pass one level's SDT item down to the next: month feeds company, company
 * feeds branch, and branch feeds the per-type rows. initialize gives every member a starting value
 * and builds the cursor result buffers. cleanup closes cursors and, for the main instance,
 * connections.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebSockets;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class hweb005 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered by two calls: the first gives the handler and its input
      /// parameters (iparms), the second the output parameters (oparms). The two strings make one
      /// complete braced descriptor only when read together, so each pair must stay adjacent and in
      /// this order. Entries name a server variable (av) with its form field (fld) and picture, or
      /// a control (ctrl) and one of its properties (prop).
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh receives the first-record and end-of-file paging state of all four grids, the
         // three SDT items that feed the nested grids, both Visualizar values and AV10EmpCodigo.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDPERIODO_nFirstRecordOnPage',type:'int'},{av:'GRDPERIODO_nEOF',type:'int'},{av:'GRDEMPRESAS_nFirstRecordOnPage',type:'int'},{av:'GRDEMPRESAS_nEOF',type:'int'},{av:'AV33SDTTotCFEMes',fld:'vSDTTOTCFEMES',pic:''},{av:'GRDSUCURSALES_nFirstRecordOnPage',type:'int'},{av:'GRDSUCURSALES_nEOF',type:'int'},{av:'AV44Visualizar',fld:'vVISUALIZAR',pic:'',type:'svchar'},{av:'AV45Visualizar2',fld:'vVISUALIZAR2',pic:'',type:'svchar'},{av:'edtavVisualizar2_Visible',ctrl:'vVISUALIZAR2',prop:'Visible'},{av:'GRDCOMPROVANTES_nFirstRecordOnPage',type:'int'},{av:'GRDCOMPROVANTES_nEOF',type:'int'},{av:'AV35SDTTotCFEEmpresa',fld:'vSDTTOTCFEEMPRESA',pic:''},{av:'AV38SDTTotCFESucursal',fld:'vSDTTOTCFESUCURSAL',pic:''},{av:'AV10EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Enter reads the selected company, year and month from their combo boxes. It returns the
         // month SDT item, the period text and the visibility of the TBLCONSDADOS table, which
         // heads the grid chain below.
         setEventMetadata("ENTER","{handler:'E119M2',iparms:[{av:'cmbavRelatorioempcodigo'},{av:'AV26RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavYear'},{av:'AV19Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'cmbavMonth'},{av:'AV18Month',fld:'vMONTH',pic:'Z9',type:'int'}]");
         setEventMetadata("ENTER",",oparms:[{av:'tblTblconsdados_Visible',ctrl:'TBLCONSDADOS',prop:'Visible'},{av:'AV33SDTTotCFEMes',fld:'vSDTTOTCFEMES',pic:''},{av:'AV31Periodo',fld:'vPERIODO',pic:'',type:'svchar'}]}");
         // The three load handlers form a chain: each takes the item produced one level up (month,
         // then company, then branch) and outputs the next level's item plus that row's display
         // fields. Renaming or reordering these variables breaks the drill-down.
         setEventMetadata("GRDEMPRESAS.LOAD","{handler:'E159M8',iparms:[{av:'AV33SDTTotCFEMes',fld:'vSDTTOTCFEMES',pic:''}]");
         setEventMetadata("GRDEMPRESAS.LOAD",",oparms:[{av:'AV35SDTTotCFEEmpresa',fld:'vSDTTOTCFEEMPRESA',pic:''},{av:'AV36EmpRucGrid',fld:'vEMPRUCGRID',pic:'',type:'char'}]}");
         setEventMetadata("GRDSUCURSALES.LOAD","{handler:'E169M9',iparms:[{av:'AV35SDTTotCFEEmpresa',fld:'vSDTTOTCFEEMPRESA',pic:''}]");
         setEventMetadata("GRDSUCURSALES.LOAD",",oparms:[{av:'AV38SDTTotCFESucursal',fld:'vSDTTOTCFESUCURSAL',pic:''},{av:'AV37EmpCodDGISucursal',fld:'vEMPCODDGISUCURSAL',pic:'ZZZ9',type:'int'},{av:'AV39EmpRazSocial',fld:'vEMPRAZSOCIAL',pic:'',type:'svchar'},{av:'AV41Total',fld:'vTOTAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'}]}");
         setEventMetadata("GRDCOMPROVANTES.LOAD","{handler:'E179M10',iparms:[{av:'AV38SDTTotCFESucursal',fld:'vSDTTOTCFESUCURSAL',pic:''}]");
         setEventMetadata("GRDCOMPROVANTES.LOAD",",oparms:[{av:'AV41Total',fld:'vTOTAL',pic:'ZZZZZZZZZZZZZZZZZ9',type:'int'},{av:'cmbavCfetipo'},{av:'AV42CFETipo',fld:'vCFETIPO',pic:'ZZ9',type:'int'},{av:'AV43Cantidad',fld:'vCANTIDAD',pic:'ZZZZZZZZZ9',type:'int'},{av:'edtavCantidad_Fontbold',ctrl:'vCANTIDAD',prop:'Fontbold'}]}");
         // GERAEXCEL takes the same selections as Enter plus AV10EmpCodigo, and its only outputs
         // are two label captions: the download iframe text and the message text.
         setEventMetadata("'GERAEXCEL'","{handler:'E129M2',iparms:[{av:'cmbavRelatorioempcodigo'},{av:'AV26RelatorioEmpCodigo',fld:'vRELATORIOEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'cmbavYear'},{av:'AV19Year',fld:'vYEAR',pic:'ZZZ9',type:'int'},{av:'cmbavMonth'},{av:'AV18Month',fld:'vMONTH',pic:'Z9',type:'int'},{av:'AV10EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'}]");
         setEventMetadata("'GERAEXCEL'",",oparms:[{av:'lblTxtiframedownload_Caption',ctrl:'TXTIFRAMEDOWNLOAD',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'}]}");
         // Both Visualizar click handlers take no input and set the same three visibility
         // properties: the TBLQTD table and both Visualizar fields.
         setEventMetadata("VVISUALIZAR.CLICK","{handler:'E189M9',iparms:[]");
         setEventMetadata("VVISUALIZAR.CLICK",",oparms:[{av:'tblTblqtd_Visible',ctrl:'TBLQTD',prop:'Visible'},{av:'edtavVisualizar_Visible',ctrl:'vVISUALIZAR',prop:'Visible'},{av:'edtavVisualizar2_Visible',ctrl:'vVISUALIZAR2',prop:'Visible'}]}");
         setEventMetadata("VVISUALIZAR2.CLICK","{handler:'E199M9',iparms:[]");
         setEventMetadata("VVISUALIZAR2.CLICK",",oparms:[{av:'tblTblqtd_Visible',ctrl:'TBLQTD',prop:'Visible'},{av:'edtavVisualizar_Visible',ctrl:'vVISUALIZAR',prop:'Visible'},{av:'edtavVisualizar2_Visible',ctrl:'vVISUALIZAR2',prop:'Visible'}]}");
         setEventMetadata("VALIDV_MONTH","{handler:'Validv_Month',iparms:[]");
         setEventMetadata("VALIDV_MONTH",",oparms:[]}");
         // The validators for several read-only fields are registered under the event name NULL,
         // while the month and CFE type validators have their own event names; none of them
         // exchanges parameters.
         setEventMetadata("NULL","{handler:'Validv_Periodo',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Emprucgrid',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Visualizar2',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
         setEventMetadata("VALIDV_CFETIPO","{handler:'Validv_Cfetipo',iparms:[]");
         setEventMetadata("VALIDV_CFETIPO",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Cantidad',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Cursors are always closed, but connections only when IsMain is set, so a shared context
      /// keeps its connections for its owner.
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
      /// Gives every string an empty value and every object member a fresh instance before any
      /// event runs, so handlers start from empty values rather than nulls.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The branch, company and month SDT items all start empty; per the event wiring, each
         // grid load receives the item of its parent level.
         AV38SDTTotCFESucursal = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV35SDTTotCFEEmpresa = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem(context);
         GXKey = "";
         AV44Visualizar = "";
         AV45Visualizar2 = "";
         AV33SDTTotCFEMes = new SdtSDTTotCFE_AnosItem_MesesItem(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         // One GXWebGrid for each nested level, each bound to this request's context.
         GrdperiodoContainer = new GXWebGrid( context);
         sStyleString = "";
         GrdempresasContainer = new GXWebGrid( context);
         GrdsucursalesContainer = new GXWebGrid( context);
         GrdcomprovantesContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV31Periodo = "";
         GXCCtl = "";
         AV36EmpRucGrid = "";
         AV39EmpRazSocial = "";
         AV47Pgmdesc = "";
         AV46Pgmname = "";
         GXEncryptionTmp = "";
         AV16VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV24EmpRuc = "";
         AV7SDTBRead = new SdtSDTBread(context);
         // Keeps a handle to the web session, which the IRequiresSessionState marker on the class
         // makes available.
         AV8WebSession = context.GetSession();
         // Cursor outputs are one-element arrays, one per selected column, grouped by cursor name
         // from H009M2 to H009M6.
         H009M2_A1042TotCFEAno = new short[1] ;
         H009M3_A1043TotCFEMes = new short[1] ;
         H009M4_A1EmpCodigo = new long[1] ;
         // String buffers start with one non-null element instead of an empty array, so element 0
         // exists before any fetch.
         H009M4_A2EmpNomComercial = new string[] {""} ;
         A2EmpNomComercial = "";
         H009M5_A169ProCodigo = new long[1] ;
         H009M5_A508EmpChaveParceiro = new string[] {""} ;
         H009M5_A1EmpCodigo = new long[1] ;
         H009M5_A2EmpNomComercial = new string[] {""} ;
         A508EmpChaveParceiro = "";
         H009M6_A491UsrCodigo = new long[1] ;
         H009M6_A1EmpCodigo = new long[1] ;
         H009M6_A2EmpNomComercial = new string[] {""} ;
         AV28SDTTotCFE = new SdtSDTTotCFE(context);
         AV32SDTTotCFEAno = new SdtSDTTotCFE_AnosItem(context);
         GXt_SdtSDTTotCFE1 = new SdtSDTTotCFE(context);
         AV22ErrorDsc = "";
         AV29Diretorio = "";
         AV20Filename = "";
         GXt_char2 = "";
         AV40SDTTotCFETipo = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         lblTxtmensagem_Jsonclick = "";
         lblTxttitle_Jsonclick = "";
         lblTxtano_Jsonclick = "";
         lblTxtmes_Jsonclick = "";
         lblTxtempresa_Jsonclick = "";
         bttBtnenter_Jsonclick = "";
         bttBtngeraexcel_Jsonclick = "";
         lblTxtcabecalho2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrdcomprovantesRow = new GXWebRow();
         subGrdcomprovantes_Linesclass = "";
         ROClassString = "";
         GrdsucursalesRow = new GXWebRow();
         subGrdsucursales_Linesclass = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         GrdempresasRow = new GXWebRow();
         subGrdempresas_Linesclass = "";
         lblTextblock1_Jsonclick = "";
         GrdperiodoRow = new GXWebRow();
         subGrdperiodo_Linesclass = "";
         subGrdperiodo_Header = "";
         GrdperiodoColumn = new GXWebColumn();
         GrdcomprovantesColumn = new GXWebColumn();
         subGrdsucursales_Header = "";
         GrdsucursalesColumn = new GXWebColumn();
         subGrdempresas_Header = "";
         GrdempresasColumn = new GXWebColumn();
         // The inner arrays are listed in cursor order, 0 to 4, and within each array the buffers
         // follow the helper's column order. For example, cursor 3 fills H009M5_A169ProCodigo,
         // H009M5_A508EmpChaveParceiro, H009M5_A1EmpCodigo and H009M5_A2EmpNomComercial in that
         // order. Moving one array shifts every later cursor onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new hweb005__default(),
            new Object[][] {
                new Object[] {
               H009M2_A1042TotCFEAno
               }
               , new Object[] {
               H009M3_A1043TotCFEMes
               }
               , new Object[] {
               H009M4_A1EmpCodigo, H009M4_A2EmpNomComercial
               }
               , new Object[] {
               H009M5_A169ProCodigo, H009M5_A508EmpChaveParceiro, H009M5_A1EmpCodigo, H009M5_A2EmpNomComercial
               }
               , new Object[] {
               H009M6_A491UsrCodigo, H009M6_A1EmpCodigo, H009M6_A2EmpNomComercial
               }
            }
         );
         /* GeneXus formulas. */
         AV47Pgmdesc = "Informe de Volumen";
         AV46Pgmname = "HWEB005";
         // The edit controls for Periodo, Emprucgrid, Empcoddgisucursal, Emprazsocial, Total and
         // both Visualizar fields start disabled, so those grid columns show values but take no
         // input. The CFE type combo is disabled in the same way.
         edtavPeriodo_Enabled = 0;
         edtavEmprucgrid_Enabled = 0;
         edtavEmpcoddgisucursal_Enabled = 0;
         edtavEmprazsocial_Enabled = 0;
         edtavTotal_Enabled = 0;
         edtavVisualizar_Enabled = 0;
         edtavVisualizar2_Enabled = 0;
         AV47Pgmdesc = "Informe de Volumen";
         AV46Pgmname = "HWEB005";
         cmbavCfetipo.Enabled = 0;
      }
   }

}
