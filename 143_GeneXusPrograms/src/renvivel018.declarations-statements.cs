/*
 * Defines the event contracts, field setup and data access for a GeneXus web page that imports a
 * file and manages the sending and return of the results it lists. InitializeDynEvents tells the
 * runtime which variables travel to and from each server handler: a refresh, the 'IMPORTAR' and
 * 'BAIXAR RETORNO' actions, the load events of two grids and a set of field validators. initialize
 * gives every field its starting value and builds the DataStoreProvider around the nested
 * renvivel018__default helper, passing in the arrays that receive query results. When cursor 0
 * runs, getResults copies the single company row into those arrays. cleanup later closes the
 * cursors and, for the main object only, the connections.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class renvivel018 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered in two calls. The first string opens the object with the handler
      /// name and iparms, the values posted from the browser. The second starts with ",oparms" and
      /// closes the object, listing the values sent back to update controls. Each pair must stay
      /// together and in this order. Every event here both receives and returns AV69secondStart
      /// (field vSECONDSTART).
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh gets the paging state of all five grids and the row counts of GRID3, GRID1 and
         // GRID2, whose grid ids are 83, 131 and 136. It also gets the return structure and the
         // company code.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRDCFES_nFirstRecordOnPage',type:'int'},{av:'GRDCFES_nEOF',type:'int'},{av:'GRIDERROS_nFirstRecordOnPage',type:'int'},{av:'GRIDERROS_nEOF',type:'int'},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'GRID3_nEOF',type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'GRID2_nEOF',type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{av:'AV14EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV68auxVarchar',fld:'vAUXVARCHAR',pic:'',type:'svchar'},{av:'AV122Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV84BtnModeloHTML',fld:'vBTNMODELOHTML',pic:'',type:'vchar'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         // The refresh can change only the visibility of BUTTON1 and TABLE4, plus the hidden
         // secondStart flag.
         setEventMetadata("REFRESH",",oparms:[{ctrl:'BUTTON1',prop:'Visible'},{av:'tblTable4_Visible',ctrl:'TABLE4',prop:'Visible'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // The import action, handled by E11312, receives the uploaded binary (vARQUIVO, type
         // bitstr), the list of expected MIME types, the company code and status, and the captured
         // time. It returns the message caption, the updated status and return structure, grid
         // paging and counts, and the BUTTON1 and TABLE4 visibility.
         setEventMetadata("'IMPORTAR'","{handler:'E11312',iparms:[{av:'AV14EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV93EmpSucStatus',fld:'vEMPSUCSTATUS',pic:'9',type:'int'},{av:'AV9Arquivo',fld:'vARQUIVO',pic:'',type:'bitstr'},{av:'AV100MimeTypeEsperado',fld:'vMIMETYPEESPERADO',pic:''},{av:'AV68auxVarchar',fld:'vAUXVARCHAR',pic:'',type:'svchar'},{av:'AV122Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'Gx_time',fld:'vTIME',pic:'',type:'char'},{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{av:'GRDCFES_nFirstRecordOnPage',type:'int'},{av:'GRDCFES_nEOF',type:'int'},{av:'GRIDERROS_nFirstRecordOnPage',type:'int'},{av:'GRIDERROS_nEOF',type:'int'},{av:'GRID3_nEOF',type:'int'},{av:'GRID2_nEOF',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV84BtnModeloHTML',fld:'vBTNMODELOHTML',pic:'',type:'vchar'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("'IMPORTAR'",",oparms:[{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV93EmpSucStatus',fld:'vEMPSUCSTATUS',pic:'9',type:'int'},{av:'AV100MimeTypeEsperado',fld:'vMIMETYPEESPERADO',pic:''},{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{ctrl:'BUTTON1',prop:'Visible'},{av:'tblTable4_Visible',ctrl:'TABLE4',prop:'Visible'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // Downloading the return needs only the flag as input and writes two label captions,
         // TXBJAVASCRIPT and TXTMENSAGEM. The caption of the first label is the channel for any
         // script the handler emits.
         setEventMetadata("'BAIXAR RETORNO'","{handler:'E12312',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("'BAIXAR RETORNO'",",oparms:[{av:'lblTxbjavascript_Caption',ctrl:'TXBJAVASCRIPT',prop:'Caption'},{av:'lblTxtmensagem_Caption',ctrl:'TXTMENSAGEM',prop:'Caption'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // Error grid rows are loaded from AV6SDTEnvioCFERetorno. Each row writes the document
         // number, series, type text, error code and description variables.
         setEventMetadata("GRIDERROS.LOAD","{handler:'E19314',iparms:[{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{av:'GRDCFES_nFirstRecordOnPage',type:'int'},{av:'GRDCFES_nEOF',type:'int'},{av:'GRIDERROS_nFirstRecordOnPage',type:'int'},{av:'GRIDERROS_nEOF',type:'int'},{av:'GRID3_nEOF',type:'int'},{av:'GRID2_nEOF',type:'int'},{av:'GRID1_nEOF',type:'int'},{av:'AV14EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV68auxVarchar',fld:'vAUXVARCHAR',pic:'',type:'svchar'},{av:'AV122Pgmname',fld:'vPGMNAME',pic:'',type:'char'},{av:'AV84BtnModeloHTML',fld:'vBTNMODELOHTML',pic:'',type:'vchar'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("GRIDERROS.LOAD",",oparms:[{av:'AV88LogCFENro',fld:'vLOGCFENRO',pic:'ZZZZZZ9',type:'int'},{av:'AV89LogCFESerie',fld:'vLOGCFESERIE',pic:'@!',type:'svchar'},{av:'AV91LogCFETipoStr',fld:'vLOGCFETIPOSTR',pic:'',type:'svchar'},{av:'AV30LogErrCodigo',fld:'vLOGERRCODIGO',pic:'ZZ9',type:'int'},{av:'AV31LogErrDescricao',fld:'vLOGERRDESCRICAO',pic:'',type:'svchar'},{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // Document grid rows are built from the same return structure plus the HTML button
         // template AV84BtnModeloHTML. Each row outputs type, series, number, status, message code
         // and text, and a per-row button HTML.
         setEventMetadata("GRDCFES.LOAD","{handler:'E18312',iparms:[{av:'AV6SDTEnvioCFERetorno',fld:'vSDTENVIOCFERETORNO',pic:''},{av:'GRID3_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_83',ctrl:'GRID3',prop:'GridRC',grid:83,type:'int'},{av:'GRID1_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_131',ctrl:'GRID1',prop:'GridRC',grid:131,type:'int'},{av:'GRID2_nFirstRecordOnPage',type:'int'},{av:'nRC_GXsfl_136',ctrl:'GRID2',prop:'GridRC',grid:136,type:'int'},{av:'AV84BtnModeloHTML',fld:'vBTNMODELOHTML',pic:'',type:'vchar'},{av:'AV14EmpCodigo',fld:'vEMPCODIGO',pic:'ZZZZZZZZZ9',type:'int'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("GRDCFES.LOAD",",oparms:[{av:'cmbavGridcfetipo'},{av:'AV72GridCFETipo',fld:'vGRIDCFETIPO',pic:'ZZ9',type:'int'},{av:'AV73GridCFESerie',fld:'vGRIDCFESERIE',pic:'@!',type:'svchar'},{av:'AV74GridCFENumero',fld:'vGRIDCFENUMERO',pic:'ZZZZZZ9',type:'int'},{av:'cmbavGridcfestatus'},{av:'AV77GridCFEStatus',fld:'vGRIDCFESTATUS',pic:'Z9',type:'int'},{av:'AV75GridCFEMsgCod',fld:'vGRIDCFEMSGCOD',pic:'ZZ9',type:'int'},{av:'AV76GridCFEMsgDsc',fld:'vGRIDCFEMSGDSC',pic:'',type:'svchar'},{av:'AV82GridBtnHTML',fld:'vGRIDBTNHTML',pic:'',type:'vchar'},{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // The validators carry only the hidden flag in both directions. No screen value is passed
         // to them or returned by them.
         setEventMetadata("VALIDV_GRIDCFETIPO","{handler:'Validv_Gridcfetipo',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GRIDCFETIPO",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_GRIDCFESTATUS","{handler:'Validv_Gridcfestatus',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GRIDCFESTATUS",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         // These validators are registered under the event name "NULL" rather than a VALIDV_ name.
         // Several handlers share that key.
         setEventMetadata("NULL","{handler:'Validv_Gridbtnhtml',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("NULL","{handler:'Validv_Logcfetipostr',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_GXV6","{handler:'Validv_Gxv6',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GXV6",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("VALIDV_GXV9","{handler:'Validv_Gxv9',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("VALIDV_GXV9",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv14',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv17',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv20',iparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]");
         setEventMetadata("NULL",",oparms:[{av:'AV69secondStart',fld:'vSECONDSTART',pic:'',type:'boolean'}]}");
      }

      /// <summary>
      /// Returning false tells the base page not to compress the HTML it writes.
      /// </summary>
      public override bool CompressHtmlResponse( )
      {
         return false ;
      }

      /// <summary>
      /// Runs before any event. It sets strings to empty, creates the structured-data objects,
      /// grids, rows and columns, and wires the data provider. The disabled and hidden settings at
      /// the end make the grid cells read-only and hide the flag checkbox.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Starts as an empty return structure. The GRDCFES and GRIDERROS load handlers read their
         // rows from it, so both grids render nothing until a handler fills it.
         AV6SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         // The status starts at 1, not 0. Its picture '9' limits it to one digit, and the import
         // action both reads and returns it.
         AV93EmpSucStatus = 1;
         // The list of accepted MIME types starts empty and travels in and out of the import
         // event.
         AV100MimeTypeEsperado = new GxSimpleCollection<string>();
         AV68auxVarchar = "";
         AV122Pgmname = "";
         Gx_time = "";
         AV84BtnModeloHTML = "";
         GXCCtlgxBlob = "";
         AV9Arquivo = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         GrdcfesContainer = new GXWebGrid( context);
         sStyleString = "";
         GriderrosContainer = new GXWebGrid( context);
         Grid3Container = new GXWebGrid( context);
         Grid1Container = new GXWebGrid( context);
         Grid2Container = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV73GridCFESerie = "";
         AV76GridCFEMsgDsc = "";
         AV82GridBtnHTML = "";
         AV31LogErrDescricao = "";
         AV89LogCFESerie = "";
         AV91LogCFETipoStr = "";
         // The flag starts false on every new page object. It survives between requests only
         // because every event posts it and returns it.
         AV69secondStart = false;
         AV124Pgmdesc = "";
         GXCCtl = "";
         GXEncryptionTmp = "";
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         // These one-element arrays are the result buffers for the company query. getResults
         // writes only index 0, which matches the TOP 1 in the SQL.
         H00312_A1EmpCodigo = new long[1] ;
         H00312_A387EmpFormaEnvio = new String[] {""} ;
         H00312_A156EmpRuc = new String[] {""} ;
         A387EmpFormaEnvio = "";
         A156EmpRuc = "";
         AV16EmpFormaEnvio = "";
         AV49EmpRUC = "";
         AV56SDTBRead = new SdtSDTBread(context);
         // The HTTP session is fetched once here and kept for the life of this page object.
         AV47WebSession = context.GetSession();
         AV62ErrorDsc = "";
         AV97Autorizado = "";
         // File, XML reader and writer, and blob helpers are all created relative to the
         // application's physical path taken from the context.
         AV101auxFile = new GxFile( context.GetPhysicalPath( ));
         AV11XMLReader = new GXXMLReader( context.GetPhysicalPath( ));
         AV7XMLEntrada = "";
         AV48Msgs = "";
         AV67SDTEntradaEnvioCFE = new SdtSDTEntradaEnvioCFE(context);
         AV13SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         GXt_SdtSDTEnvioCFE2 = new SdtSDTEnvioCFE(context);
         AV66SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         GXt_SdtSDTEnvioCFERetorno3 = new SdtSDTEnvioCFERetorno(context);
         AV46CaminhoAbsoluto = "";
         AV29ArquivoNome = "";
         AV20url = "";
         AV28XMLWriter = new GXXMLWriter( context.GetPhysicalPath( ));
         AV44File = new GxFile( context.GetPhysicalPath( ));
         AV33ItemListaCFE = new SdtSDTEnvioCFERetorno_CFE(context);
         AV94SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV85LinkPDF = "";
         GXt_char1 = "";
         AV23ErrosItem = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
         lblTextblock1_Jsonclick = "";
         lblTxbjavascript_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblocktretor_Jsonclick = "";
         lblTxtnomecomercial_Jsonclick = "";
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         bttBtnimport_Jsonclick = "";
         bttButton1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GrdcfesRow = new GXWebRow();
         subGrdcfes_Linesclass = "";
         ROClassString = "";
         GriderrosRow = new GXWebRow();
         subGriderros_Linesclass = "";
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         Grid2Row = new GXWebRow();
         subGrid2_Linesclass = "";
         Grid3Row = new GXWebRow();
         subGrid3_Linesclass = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         subGrid3_Header = "";
         Grid3Column = new GXWebColumn();
         GrdcfesColumn = new GXWebColumn();
         GriderrosColumn = new GXWebColumn();
         Grid1Column = new GXWebColumn();
         Grid2Column = new GXWebColumn();
         // The inner array lists cursor 0's buffers in column order: code, sending mode, RUC.
         // These positions must match buf[0], buf[1] and buf[2] in getResults, or values land in
         // arrays of the wrong type.
         pr_default = new DataStoreProvider(context, new renvivel018__default(),
            new Object[][] {
                new Object[] {
               H00312_A1EmpCodigo, H00312_A387EmpFormaEnvio, H00312_A156EmpRuc
               }
            }
         );
         // The time is captured once at initialization and posted to the import event as vTIME.
         // The program name is posted to refresh, import and the error-grid load.
         Gx_time = context.localUtil.Time( );
         AV124Pgmdesc = "Importación y Envío Manual";
         AV122Pgmname = "RENVIVEL018";
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         AV124Pgmdesc = "Importación y Envío Manual";
         AV122Pgmname = "RENVIVEL018";
         // The secondStart checkbox is hidden and disabled, so the user never sees or edits the
         // flag. Its value still round-trips through each event's parameters.
         chkavSecondstart.Visible = 0;
         tblTable5_Visible = 0;
         chkavSecondstart.Enabled = 0;
         // All grid cell variables are disabled, which makes both grids display-only. Their values
         // come only from the load handlers' oparms.
         cmbavGridcfetipo.Enabled = 0;
         edtavGridcfeserie_Enabled = 0;
         edtavGridcfenumero_Enabled = 0;
         cmbavGridcfestatus.Enabled = 0;
         edtavGridcfemsgcod_Enabled = 0;
         edtavGridcfemsgdsc_Enabled = 0;
         edtavGridbtnhtml_Enabled = 0;
         edtavLogerrcodigo_Enabled = 0;
         edtavLogerrdescricao_Enabled = 0;
         edtavLogcfenro_Enabled = 0;
         edtavLogcfeserie_Enabled = 0;
         edtavLogcfetipostr_Enabled = 0;
      }

      public override void cleanup( )
      {
         // Cursors are closed first. Connections are closed only when IsMain is true, so a
         // non-main instance leaves the shared connections open for whoever owns the context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
   }

   /// <summary>
   /// Supplies the provider with its single cursor definition and maps query columns into the
   /// buffers registered in initialize.
   /// </summary>
   public class renvivel018__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Definitions are built on demand. The one returned cursor is ForEachCursor over def[0],
      /// making its index 0, the case handled in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Being static, the definitions are shared by every instance and built on first use. Later
      /// pages reuse the same array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the build lazy. After the first call, both the parameter list and
         // the SQL text are reused unchanged.
         if ( def == null )
         {
            Object[] prmH00312;
            // The one parameter is a 64-bit integer of length 10. This matches the ten-digit
            // picture ZZZZZZZZZ9 of AV14EmpCodigo, which the code binds.
            prmH00312 = new Object[] {
            new ParDef("@AV14EmpCodigo",GXType.Int64,10,0)
            };
            // Reads at most one TNUC007 row whose EmpCodigo equals the parameter. NOLOCK reads
            // without taking shared locks, so uncommitted changes may be returned. Result caching
            // is turned off, so each run queries the database.
            def= new CursorDef[] {
                new CursorDef("H00312", "SELECT TOP 1 [EmpCodigo], [EmpFormaEnvio], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00312,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the provider's buffers. Field indices on rslt start at 1,
      /// while buffer positions start at 0. For example, column 2 goes to buf[1].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 yields the code as a long, the sending mode as a variable-length string,
               // and the RUC as a fixed string of length 12. Any other cursor number matches no
               // case and copies nothing.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
         }
      }
   }

}
