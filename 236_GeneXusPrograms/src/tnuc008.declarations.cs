/*
 * Prepares a tnuc008 page object for use by putting every field into a known starting state,
 * without reading any request data. Strings become empty, and helper objects are created: the web
 * form, a property bag, string collections, a breadcrumb object and the current session. Each
 * value a data statement returns gets a one-element array as its buffer. Those arrays are then
 * handed, grouped and in a fixed order, to the pr_default DataStoreProvider, so they must all
 * exist before that constructor runs. Last, the code key fields go back to zero and the program
 * name is set.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class tnuc008 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the starting value of every field the page keeps between its steps. Fields not
      /// assigned here keep the C# defaults: null for references, 0 for numbers and false for
      /// bools. A field added to the class that is later read as a string should be set here too,
      /// or it stays null.
      /// </summary>
      public override void initialize( )
      {
         // Starts the prefix empty. With an empty prefix, concatenating it onto control names
         // leaves those names as they are.
         sPrefix = "";
         // The wcpO fields, and the Z and O fields after them, share suffixes with A fields
         // further down, so each suffix appears in several groups. Every group starts empty, so
         // comparing or concatenating them never meets null.
         wcpOGx_mode = "";
         wcpOAV18TelaAnterior = "";
         Z185EsqAtivoInativo = "";
         Z450EsqDescricao = "";
         Z190EsqArquivoSobre = "";
         Z191EsqArquivoReporte = "";
         Z192EsqArquivoCFE = "";
         Z489EsqArquivoCAE = "";
         Z558EsqArquivoAnulacao = "";
         Z826EsqArquivoAceitacao = "";
         O185EsqAtivoInativo = "";
         O450EsqDescricao = "";
         O190EsqArquivoSobre = "";
         O191EsqArquivoReporte = "";
         O192EsqArquivoCFE = "";
         O489EsqArquivoCAE = "";
         // gxfirstwebparm and its _bkp copy both start empty, so the two compare equal until one
         // of them is assigned.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXDecQS = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Creates a new form object for each initialized page, so a form's state does not carry
         // over from one page object to another.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // The A fields shown on screen, such as this flag and the description and file-name
         // fields further down, start as empty strings rather than null.
         A185EsqAtivoInativo = "";
         sStyleString = "";
         // The Jsonclick strings for labels and buttons all start empty. Each label or button has
         // its own field, so adding a control means adding and clearing a new field of the same
         // kind.
         lblTxbcabecalho2_Jsonclick = "";
         lblTextblockesqdescricao_Jsonclick = "";
         TempTags = "";
         A450EsqDescricao = "";
         lblTextblockesqativoinativo_Jsonclick = "";
         lblTextblockesqarquivosobre_Jsonclick = "";
         A190EsqArquivoSobre = "";
         lblTextblockesqversobre_Jsonclick = "";
         lblTextblockesqarquivocfe_Jsonclick = "";
         A192EsqArquivoCFE = "";
         lblTextblockesqversobre2_Jsonclick = "";
         lblTextblockesqarquivoreporte_Jsonclick = "";
         A191EsqArquivoReporte = "";
         lblTextblockesqverreporte_Jsonclick = "";
         lblTextblockesqarquivoreporte2_Jsonclick = "";
         A489EsqArquivoCAE = "";
         lblTextblockesqverconsulta_Jsonclick = "";
         lblTextblockesqarquivoreporte3_Jsonclick = "";
         A558EsqArquivoAnulacao = "";
         lblTextblockesqverconsulta2_Jsonclick = "";
         lblTextblockesqarquivoreporte4_Jsonclick = "";
         A826EsqArquivoAceitacao = "";
         lblTextblockwsvassfirma2_Jsonclick = "";
         lblTextblockesqwsvcodigo_Jsonclick = "";
         lblTxtesqdgicnswsvcodigo_Jsonclick = "";
         lblTxtesqdgicnrwsvcodigo_Jsonclick = "";
         lblTextblockwsvassadmin_Jsonclick = "";
         lblTextblockwsvassadmin2_Jsonclick = "";
         lblTextblockwsvassfirma_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         AV19Pgmname = "";
         A515EsqWsvDescricao = "";
         A516WsvAssAdminDescricao = "";
         A517WsvAssGestaoDescricao = "";
         A518WsvAssFirmaDescricao = "";
         A1181EsqWsvDireccion = "";
         A1178EsqDgiCnsWsvDescricao = "";
         A1182EsqDgiCnsWsvDireccion = "";
         // Creates a fresh property bag, and hsh starts empty. Both start out blank for each page
         // object.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode26 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXEncryptionTmp = "";
         // The breadcrumb object is built from the same context as the rest of the page. The
         // session comes from context.GetSession(). Because the class implements
         // IRequiresSessionState, ASP.NET gives the request read-write session state, so a session
         // is available here.
         AV7SdtBread = new SdtSDTBread(context);
         AV8WebSession = context.GetSession();
         Z515EsqWsvDescricao = "";
         Z1181EsqWsvDireccion = "";
         Z1178EsqDgiCnsWsvDescricao = "";
         Z1182EsqDgiCnsWsvDireccion = "";
         Z516WsvAssAdminDescricao = "";
         Z517WsvAssGestaoDescricao = "";
         Z518WsvAssFirmaDescricao = "";
         // T000B5, T000B6 and T000B7 each return a single description, so each has just one buffer
         // array of length one.
         T000B5_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B6_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B7_A518WsvAssFirmaDescricao = new string[] {""} ;
         // T000B10 has the widest buffer set, 35 arrays, mixing the main columns with descriptions
         // and addresses from related codes. Number arrays need no initializer because new long[1]
         // and new decimal[1] already hold 0.
         T000B10_A184EsqCodigo = new long[1] ;
         T000B10_A187EsqVerCFE = new decimal[1] ;
         // String buffers are written as {""} instead of new string[1], because new string[1]
         // would hold null in its one slot.
         T000B10_A185EsqAtivoInativo = new string[] {""} ;
         T000B10_A450EsqDescricao = new string[] {""} ;
         T000B10_A497EsqAmbiente = new short[1] ;
         T000B10_A186EsqVerSobre = new decimal[1] ;
         T000B10_A188EsqVerConsulta = new decimal[1] ;
         T000B10_A189EsqVerReporte = new decimal[1] ;
         T000B10_A559EsqVerAnulacao = new decimal[1] ;
         T000B10_A190EsqArquivoSobre = new string[] {""} ;
         T000B10_A191EsqArquivoReporte = new string[] {""} ;
         T000B10_A192EsqArquivoCFE = new string[] {""} ;
         T000B10_A489EsqArquivoCAE = new string[] {""} ;
         T000B10_A558EsqArquivoAnulacao = new string[] {""} ;
         T000B10_A826EsqArquivoAceitacao = new string[] {""} ;
         T000B10_A515EsqWsvDescricao = new string[] {""} ;
         T000B10_A1181EsqWsvDireccion = new string[] {""} ;
         // Each n-prefixed bool array follows the value array it belongs to and starts false. The
         // value and its flag must stay next to each other in the provider groups below.
         T000B10_n1181EsqWsvDireccion = new bool[] {false} ;
         T000B10_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B10_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         T000B10_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         T000B10_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B10_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B10_A518WsvAssFirmaDescricao = new string[] {""} ;
         T000B10_A250EsqWsvCodigo = new long[1] ;
         T000B10_A465WsvAssAdmin = new long[1] ;
         T000B10_n465WsvAssAdmin = new bool[] {false} ;
         T000B10_A466WsvAssGestao = new long[1] ;
         T000B10_n466WsvAssGestao = new bool[] {false} ;
         T000B10_A467WsvAssFirma = new long[1] ;
         T000B10_n467WsvAssFirma = new bool[] {false} ;
         T000B10_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         T000B10_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         T000B10_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B10_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         // T000B4, T000B8 and T000B9 read small subsets: a description plus an address with its
         // flag, or a single code with its flag.
         T000B4_A515EsqWsvDescricao = new string[] {""} ;
         T000B4_A1181EsqWsvDireccion = new string[] {""} ;
         T000B4_n1181EsqWsvDireccion = new bool[] {false} ;
         T000B8_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B8_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         T000B8_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         T000B9_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B9_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         // T000B11 to T000B16 repeat the shapes of T000B4 to T000B9. They have their own arrays so
         // that their values never share storage with those earlier groups.
         T000B11_A515EsqWsvDescricao = new string[] {""} ;
         T000B11_A1181EsqWsvDireccion = new string[] {""} ;
         T000B11_n1181EsqWsvDireccion = new bool[] {false} ;
         T000B12_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B12_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         T000B12_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         T000B13_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B14_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B15_A518WsvAssFirmaDescricao = new string[] {""} ;
         T000B16_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B16_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         // T000B17, T000B18 and T000B19 each return only EsqCodigo, one long per statement.
         T000B17_A184EsqCodigo = new long[1] ;
         T000B3_A184EsqCodigo = new long[1] ;
         T000B3_A187EsqVerCFE = new decimal[1] ;
         T000B3_A185EsqAtivoInativo = new string[] {""} ;
         T000B3_A450EsqDescricao = new string[] {""} ;
         T000B3_A497EsqAmbiente = new short[1] ;
         T000B3_A186EsqVerSobre = new decimal[1] ;
         T000B3_A188EsqVerConsulta = new decimal[1] ;
         T000B3_A189EsqVerReporte = new decimal[1] ;
         T000B3_A559EsqVerAnulacao = new decimal[1] ;
         T000B3_A190EsqArquivoSobre = new string[] {""} ;
         T000B3_A191EsqArquivoReporte = new string[] {""} ;
         T000B3_A192EsqArquivoCFE = new string[] {""} ;
         T000B3_A489EsqArquivoCAE = new string[] {""} ;
         T000B3_A558EsqArquivoAnulacao = new string[] {""} ;
         T000B3_A826EsqArquivoAceitacao = new string[] {""} ;
         T000B3_A250EsqWsvCodigo = new long[1] ;
         T000B3_A465WsvAssAdmin = new long[1] ;
         T000B3_n465WsvAssAdmin = new bool[] {false} ;
         T000B3_A466WsvAssGestao = new long[1] ;
         T000B3_n466WsvAssGestao = new bool[] {false} ;
         T000B3_A467WsvAssFirma = new long[1] ;
         T000B3_n467WsvAssFirma = new bool[] {false} ;
         T000B3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         T000B3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         T000B3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         T000B18_A184EsqCodigo = new long[1] ;
         T000B19_A184EsqCodigo = new long[1] ;
         // T000B2 comes first in the provider list, so its 26 buffers make up entry 0 of the
         // nested array.
         T000B2_A184EsqCodigo = new long[1] ;
         T000B2_A187EsqVerCFE = new decimal[1] ;
         T000B2_A185EsqAtivoInativo = new string[] {""} ;
         T000B2_A450EsqDescricao = new string[] {""} ;
         T000B2_A497EsqAmbiente = new short[1] ;
         T000B2_A186EsqVerSobre = new decimal[1] ;
         T000B2_A188EsqVerConsulta = new decimal[1] ;
         T000B2_A189EsqVerReporte = new decimal[1] ;
         T000B2_A559EsqVerAnulacao = new decimal[1] ;
         T000B2_A190EsqArquivoSobre = new string[] {""} ;
         T000B2_A191EsqArquivoReporte = new string[] {""} ;
         T000B2_A192EsqArquivoCFE = new string[] {""} ;
         T000B2_A489EsqArquivoCAE = new string[] {""} ;
         T000B2_A558EsqArquivoAnulacao = new string[] {""} ;
         T000B2_A826EsqArquivoAceitacao = new string[] {""} ;
         T000B2_A250EsqWsvCodigo = new long[1] ;
         T000B2_A465WsvAssAdmin = new long[1] ;
         T000B2_n465WsvAssAdmin = new bool[] {false} ;
         T000B2_A466WsvAssGestao = new long[1] ;
         T000B2_n466WsvAssGestao = new bool[] {false} ;
         T000B2_A467WsvAssFirma = new long[1] ;
         T000B2_n467WsvAssFirma = new bool[] {false} ;
         T000B2_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         T000B2_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         T000B2_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B2_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         // T000B23 to T000B27 repeat the related-description shapes once more, each with its own
         // arrays.
         T000B23_A515EsqWsvDescricao = new string[] {""} ;
         T000B23_A1181EsqWsvDireccion = new string[] {""} ;
         T000B23_n1181EsqWsvDireccion = new bool[] {false} ;
         T000B24_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B24_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         T000B24_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         T000B25_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B26_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B27_A518WsvAssFirmaDescricao = new string[] {""} ;
         // T000B28 returns one string, EmpRuc, into a single-slot array.
         T000B28_A156EmpRuc = new string[] {""} ;
         // T000B29 and T000B30 each return EsqCodigo paired with a second code. T000B31 returns
         // EsqCodigo alone.
         T000B29_A184EsqCodigo = new long[1] ;
         T000B29_A227CamCodigo = new long[1] ;
         T000B30_A184EsqCodigo = new long[1] ;
         T000B30_A247EsqRegCodigo = new long[1] ;
         T000B31_A184EsqCodigo = new long[1] ;
         // These URL, form-process and body-style strings start empty, so anything appended to
         // them starts from nothing.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // Two separate collections, one for codes and one for descriptions. Any code that fills
         // them together has to keep them the same length, so that position i in one matches
         // position i in the other.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T000B32 to T000B37 each return a code and a description together with WsvAmbiente and
         // WsvTipo, or WsvTipo alone, and the matching n flags.
         T000B32_A250EsqWsvCodigo = new long[1] ;
         T000B32_A515EsqWsvDescricao = new string[] {""} ;
         T000B32_A215WsvAmbiente = new short[1] ;
         T000B32_n215WsvAmbiente = new bool[] {false} ;
         T000B32_A872WsvTipo = new short[1] ;
         T000B32_n872WsvTipo = new bool[] {false} ;
         T000B33_A1177EsqDgiCnsWsvCodigo = new long[1] ;
         T000B33_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
         T000B33_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B33_A215WsvAmbiente = new short[1] ;
         T000B33_n215WsvAmbiente = new bool[] {false} ;
         T000B33_A872WsvTipo = new short[1] ;
         T000B33_n872WsvTipo = new bool[] {false} ;
         T000B34_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B34_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         T000B34_A268WsvDescricao = new string[] {""} ;
         T000B34_n268WsvDescricao = new bool[] {false} ;
         T000B34_A215WsvAmbiente = new short[1] ;
         T000B34_n215WsvAmbiente = new bool[] {false} ;
         T000B34_A872WsvTipo = new short[1] ;
         T000B34_n872WsvTipo = new bool[] {false} ;
         T000B35_A465WsvAssAdmin = new long[1] ;
         T000B35_n465WsvAssAdmin = new bool[] {false} ;
         T000B35_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B35_A872WsvTipo = new short[1] ;
         T000B35_n872WsvTipo = new bool[] {false} ;
         T000B36_A466WsvAssGestao = new long[1] ;
         T000B36_n466WsvAssGestao = new bool[] {false} ;
         T000B36_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B36_A872WsvTipo = new short[1] ;
         T000B36_n872WsvTipo = new bool[] {false} ;
         T000B37_A467WsvAssFirma = new long[1] ;
         T000B37_n467WsvAssFirma = new bool[] {false} ;
         T000B37_A518WsvAssFirmaDescricao = new string[] {""} ;
         T000B37_A872WsvTipo = new short[1] ;
         T000B37_n872WsvTipo = new bool[] {false} ;
         // T000B38 to T000B43 close the list with further single-description and address shapes,
         // each again with its own arrays.
         T000B38_A515EsqWsvDescricao = new string[] {""} ;
         T000B38_A1181EsqWsvDireccion = new string[] {""} ;
         T000B38_n1181EsqWsvDireccion = new bool[] {false} ;
         T000B39_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
         T000B39_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
         T000B39_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
         T000B40_A1366EsqDgiCnRWsvCodigo = new long[1] ;
         T000B40_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
         T000B41_A516WsvAssAdminDescricao = new string[] {""} ;
         T000B42_A517WsvAssGestaoDescricao = new string[] {""} ;
         T000B43_A518WsvAssFirmaDescricao = new string[] {""} ;
         // The log store gets an empty Object[][], so there are no buffer arrays for it to fill.
         pr_logs = new DataStoreProvider(context, new tnuc008__logs(), new Object[][] {});
         // The outer array is positional. Entry 0 holds the T000B2 buffers, entry 1 holds T000B3,
         // and so on up to T000B43 at entry 41. Entries 18 to 20 are empty inner arrays with no
         // buffers. Inside each inner array the buffers are also in a fixed order; for example,
         // T000B10 lists all 35 in the same sequence as its declarations. Inserting, removing or
         // reordering any entry shifts every later index.
         pr_default = new DataStoreProvider(context, new tnuc008__default(),
            new Object[][] {
                new Object[] {
               T000B2_A184EsqCodigo, T000B2_A187EsqVerCFE, T000B2_A185EsqAtivoInativo, T000B2_A450EsqDescricao, T000B2_A497EsqAmbiente, T000B2_A186EsqVerSobre, T000B2_A188EsqVerConsulta, T000B2_A189EsqVerReporte, T000B2_A559EsqVerAnulacao, T000B2_A190EsqArquivoSobre,
               T000B2_A191EsqArquivoReporte, T000B2_A192EsqArquivoCFE, T000B2_A489EsqArquivoCAE, T000B2_A558EsqArquivoAnulacao, T000B2_A826EsqArquivoAceitacao, T000B2_A250EsqWsvCodigo, T000B2_A465WsvAssAdmin, T000B2_n465WsvAssAdmin, T000B2_A466WsvAssGestao, T000B2_n466WsvAssGestao,
               T000B2_A467WsvAssFirma, T000B2_n467WsvAssFirma, T000B2_A1177EsqDgiCnsWsvCodigo, T000B2_n1177EsqDgiCnsWsvCodigo, T000B2_A1366EsqDgiCnRWsvCodigo, T000B2_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B3_A184EsqCodigo, T000B3_A187EsqVerCFE, T000B3_A185EsqAtivoInativo, T000B3_A450EsqDescricao, T000B3_A497EsqAmbiente, T000B3_A186EsqVerSobre, T000B3_A188EsqVerConsulta, T000B3_A189EsqVerReporte, T000B3_A559EsqVerAnulacao, T000B3_A190EsqArquivoSobre,
               T000B3_A191EsqArquivoReporte, T000B3_A192EsqArquivoCFE, T000B3_A489EsqArquivoCAE, T000B3_A558EsqArquivoAnulacao, T000B3_A826EsqArquivoAceitacao, T000B3_A250EsqWsvCodigo, T000B3_A465WsvAssAdmin, T000B3_n465WsvAssAdmin, T000B3_A466WsvAssGestao, T000B3_n466WsvAssGestao,
               T000B3_A467WsvAssFirma, T000B3_n467WsvAssFirma, T000B3_A1177EsqDgiCnsWsvCodigo, T000B3_n1177EsqDgiCnsWsvCodigo, T000B3_A1366EsqDgiCnRWsvCodigo, T000B3_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B4_A515EsqWsvDescricao, T000B4_A1181EsqWsvDireccion, T000B4_n1181EsqWsvDireccion
               }
               , new Object[] {
               T000B5_A516WsvAssAdminDescricao
               }
               , new Object[] {
               T000B6_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               T000B7_A518WsvAssFirmaDescricao
               }
               , new Object[] {
               T000B8_A1178EsqDgiCnsWsvDescricao, T000B8_A1182EsqDgiCnsWsvDireccion, T000B8_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               T000B9_A1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B10_A184EsqCodigo, T000B10_A187EsqVerCFE, T000B10_A185EsqAtivoInativo, T000B10_A450EsqDescricao, T000B10_A497EsqAmbiente, T000B10_A186EsqVerSobre, T000B10_A188EsqVerConsulta, T000B10_A189EsqVerReporte, T000B10_A559EsqVerAnulacao, T000B10_A190EsqArquivoSobre,
               T000B10_A191EsqArquivoReporte, T000B10_A192EsqArquivoCFE, T000B10_A489EsqArquivoCAE, T000B10_A558EsqArquivoAnulacao, T000B10_A826EsqArquivoAceitacao, T000B10_A515EsqWsvDescricao, T000B10_A1181EsqWsvDireccion, T000B10_n1181EsqWsvDireccion, T000B10_A1178EsqDgiCnsWsvDescricao, T000B10_A1182EsqDgiCnsWsvDireccion,
               T000B10_n1182EsqDgiCnsWsvDireccion, T000B10_A516WsvAssAdminDescricao, T000B10_A517WsvAssGestaoDescricao, T000B10_A518WsvAssFirmaDescricao, T000B10_A250EsqWsvCodigo, T000B10_A465WsvAssAdmin, T000B10_n465WsvAssAdmin, T000B10_A466WsvAssGestao, T000B10_n466WsvAssGestao, T000B10_A467WsvAssFirma,
               T000B10_n467WsvAssFirma, T000B10_A1177EsqDgiCnsWsvCodigo, T000B10_n1177EsqDgiCnsWsvCodigo, T000B10_A1366EsqDgiCnRWsvCodigo, T000B10_n1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B11_A515EsqWsvDescricao, T000B11_A1181EsqWsvDireccion, T000B11_n1181EsqWsvDireccion
               }
               , new Object[] {
               T000B12_A1178EsqDgiCnsWsvDescricao, T000B12_A1182EsqDgiCnsWsvDireccion, T000B12_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               T000B13_A516WsvAssAdminDescricao
               }
               , new Object[] {
               T000B14_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               T000B15_A518WsvAssFirmaDescricao
               }
               , new Object[] {
               T000B16_A1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B17_A184EsqCodigo
               }
               , new Object[] {
               T000B18_A184EsqCodigo
               }
               , new Object[] {
               T000B19_A184EsqCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000B23_A515EsqWsvDescricao, T000B23_A1181EsqWsvDireccion, T000B23_n1181EsqWsvDireccion
               }
               , new Object[] {
               T000B24_A1178EsqDgiCnsWsvDescricao, T000B24_A1182EsqDgiCnsWsvDireccion, T000B24_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               T000B25_A516WsvAssAdminDescricao
               }
               , new Object[] {
               T000B26_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               T000B27_A518WsvAssFirmaDescricao
               }
               , new Object[] {
               T000B28_A156EmpRuc
               }
               , new Object[] {
               T000B29_A184EsqCodigo, T000B29_A227CamCodigo
               }
               , new Object[] {
               T000B30_A184EsqCodigo, T000B30_A247EsqRegCodigo
               }
               , new Object[] {
               T000B31_A184EsqCodigo
               }
               , new Object[] {
               T000B32_A250EsqWsvCodigo, T000B32_A515EsqWsvDescricao, T000B32_A215WsvAmbiente, T000B32_n215WsvAmbiente, T000B32_A872WsvTipo, T000B32_n872WsvTipo
               }
               , new Object[] {
               T000B33_A1177EsqDgiCnsWsvCodigo, T000B33_A1178EsqDgiCnsWsvDescricao, T000B33_A215WsvAmbiente, T000B33_n215WsvAmbiente, T000B33_A872WsvTipo, T000B33_n872WsvTipo
               }
               , new Object[] {
               T000B34_A1366EsqDgiCnRWsvCodigo, T000B34_A268WsvDescricao, T000B34_n268WsvDescricao, T000B34_A215WsvAmbiente, T000B34_n215WsvAmbiente, T000B34_A872WsvTipo, T000B34_n872WsvTipo
               }
               , new Object[] {
               T000B35_A465WsvAssAdmin, T000B35_A516WsvAssAdminDescricao, T000B35_A872WsvTipo, T000B35_n872WsvTipo
               }
               , new Object[] {
               T000B36_A466WsvAssGestao, T000B36_A517WsvAssGestaoDescricao, T000B36_A872WsvTipo, T000B36_n872WsvTipo
               }
               , new Object[] {
               T000B37_A467WsvAssFirma, T000B37_A518WsvAssFirmaDescricao, T000B37_A872WsvTipo, T000B37_n872WsvTipo
               }
               , new Object[] {
               T000B38_A515EsqWsvDescricao, T000B38_A1181EsqWsvDireccion, T000B38_n1181EsqWsvDireccion
               }
               , new Object[] {
               T000B39_A1178EsqDgiCnsWsvDescricao, T000B39_A1182EsqDgiCnsWsvDireccion, T000B39_n1182EsqDgiCnsWsvDireccion
               }
               , new Object[] {
               T000B40_A1366EsqDgiCnRWsvCodigo
               }
               , new Object[] {
               T000B41_A516WsvAssAdminDescricao
               }
               , new Object[] {
               T000B42_A517WsvAssGestaoDescricao
               }
               , new Object[] {
               T000B43_A518WsvAssFirmaDescricao
               }
            }
         );
         // The record code in the Z and A groups goes back to 0 after the provider is built. A new
         // long field is already 0, so this only makes the starting value explicit.
         Z184EsqCodigo = 0;
         A184EsqCodigo = 0;
         AV19Pgmname = "TNUC008";
      }
   }
}
