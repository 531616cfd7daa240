/*
 * Part of the GeneXus web panel class pelnora062, holding its setup and teardown. initialize gives
 * every string field a starting value and sets the one-letter settings flags to their defaults. It
 * also creates the form, grid and message objects and allocates the fetch buffers for three
 * database cursors. Those buffers are handed to a DataStoreProvider backed by pelnora062__default,
 * which the rest of the class uses to read printers, company print settings and scheduled tasks.
 * cleanup undoes this by closing the cursors and, for the main object only, the connections.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Services;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pelnora062 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Releases database resources when the panel finishes, in two steps whose order matters.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed before any connection, so no open reader is left on a connection
         // that is about to go away.
         this.CloseCursors();
         // Connections are closed only when IsMain is true. When this panel runs inside another
         // object, the connections stay open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Puts every field into a known state before any event or cursor code runs. Strings become
      /// empty or a default flag, objects are created, and cursor buffers are allocated. The data
      /// store is built last among the objects because it needs the buffer arrays to exist already.
      /// </summary>
      public override void initialize( )
      {
         // The request-parameter holders start empty. An absent parameter is then seen as an empty
         // string rather than as null.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV13Mensagem = "";
         A861TarAtiva = "";
         // The global-variables object is created with the current context, so it can reach the
         // same session and connection as the panel.
         AV11VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV88EmpImpValCFEReferencia = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxtjs_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV28Editar = "";
         AV34Excluir = "";
         A845ImpApelido = "";
         A837ImpNome = "";
         // Unlike the plain empty strings above, these settings variables start with one-letter
         // defaults that differ from field to field. For example, AV40EmpImpParceiro is "N" while
         // AV80EmpImpCfeInfAdicional is "S". These are the values they hold until later code
         // assigns them. Changing a default changes what the page shows whenever nothing else sets
         // the variable.
         AV40EmpImpParceiro = "N";
         AV57EmpImpCotacao = "";
         // Some settings, such as this one and AV64 below, start as empty strings rather than a
         // flag. Code testing them for a specific letter will match neither letter at first.
         AV64EmpImpMedPagamento = "";
         AV69EmpImpDestacarAdenda = "N";
         AV86EmpImpFormatoDecimales = "";
         AV87EmpImpSinalDescRec = "";
         AV80EmpImpCfeInfAdicional = "S";
         AV81EmpImpEmiInfAdicional = "S";
         AV82EmpImpRcpInfAdiRecep = "S";
         AV84EmpImpCFEIteDescricao = "S";
         AV83EmpImpIteRetPercInfoAdicional = "S";
         AV90EmpImpIndFaturacaoNoFacturable = "";
         AV91EmpImpRcpEndDstEntrega = "";
         AV79EmpImpQtdPreServico = "";
         AV89EmpImpPreUnitServico = "";
         AV38FormatoImpressao = "";
         // AV62EmpImpFonte is the only default here that is neither "S", "N" nor empty. It starts
         // as "P".
         AV62EmpImpFonte = "P";
         AV36EmpImpColCodigo = "N";
         AV37EmpImpIndFaturacao = "N";
         AV93EmpImpQuaIndFaturacao = "";
         AV58EmpImpMontoTotal = "S";
         AV61EmpImpDesRecItens = "N";
         AV59EmpImpDtaVenCAE = "S";
         AV56EmpImpDadosEmissor = "N";
         AV65EmpImpSubTotTopoHoja = "N";
         AV66EmpImpDescRecAcimaNetoHoja = "N";
         AV78EmpImpPercIVAA4 = "N";
         AV75EmpImpDadosEmissorA5 = "S";
         AV71EmpImpMontoTotalA5 = "S";
         AV72EmpImpSubTotTopoA5 = "N";
         AV73EmpImpDescRecAcimaNetoA5 = "N";
         AV92EmpImpColCodigoA5 = "";
         AV70EmpImpAdendaAbajoTot = "N";
         AV76EmpImpValorPesoVuelto = "S";
         AV85EmpImpRolloCodigo = "";
         AV67EmpImpSubTotTopoRollo110 = "S";
         AV68EmpImpDescRecAcimaNetoRollo110 = "N";
         AV63EmpImpPercIVARollo = "S";
         AV22UtilizarImpressaoAuto = "";
         // Cleared here and then given their real text at the end of this method, after the data
         // store is set up.
         AV95Pgmdesc = "";
         AV94Pgmname = "";
         // Each buffer is a one-element array. The cursor writes the current row into index 0, so
         // these arrays hold a single row at a time, not a result set.
         H008G2_A837ImpNome = new string[] {""} ;
         H008G2_A845ImpApelido = new string[] {""} ;
         // forbiddenHiddens starts empty. Any hidden values added to it later are the only ones it
         // holds for the request.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV41EmpImpParSoftware = "";
         AV43EmpImpEmail = "";
         AV42EmpImpSitio = "";
         AV46TarIntervaloStr = "";
         GXEncryptionTmp = "";
         // The breadcrumb object gets its own instance per panel, so it starts with no entries.
         AV14SDTBRead = new SdtSDTBread(context);
         // The session is read once, up front. The class implements IRequiresSessionState, so the
         // request has session state available.
         AV19WebSession = context.GetSession();
         AV55ErrorDsc = "";
         // A window object is kept ready for opening popups or other windows from events.
         AV12Window = new GXWindow();
         GXt_char5 = "";
         // Numeric buffers are sized with new long[1] or new short[1]. Their single element starts
         // at 0, not empty, until a row is fetched.
         H008G3_A1EmpCodigo = new long[1] ;
         H008G3_A1171EmpImpNvoFormato = new string[] {""} ;
         H008G3_A1172EmpImpColCodigo = new string[] {""} ;
         H008G3_A1173EmpImpIndFaturacao = new string[] {""} ;
         H008G3_A2542EmpImpQuaIndFaturacao = new string[] {""} ;
         // Each n-prefixed bool array follows the value array with the same number. It holds that
         // column's null indicator, starting false. Columns with no n-array, such as
         // H008G3_A1548EmpImpDesRecItens, have no null flag in this cursor.
         H008G3_n2542EmpImpQuaIndFaturacao = new bool[] {false} ;
         H008G3_A840EmpImpTipo = new short[1] ;
         H008G3_n840EmpImpTipo = new bool[] {false} ;
         H008G3_A2434EmpImpColCodigoA5 = new string[] {""} ;
         H008G3_n2434EmpImpColCodigoA5 = new bool[] {false} ;
         H008G3_A1205EmpImpParceiro = new string[] {""} ;
         H008G3_A1206EmpImpParSoftware = new string[] {""} ;
         H008G3_n1206EmpImpParSoftware = new bool[] {false} ;
         H008G3_A1207EmpImpSitio = new string[] {""} ;
         H008G3_n1207EmpImpSitio = new bool[] {false} ;
         H008G3_A1208EmpImpEmail = new string[] {""} ;
         H008G3_n1208EmpImpEmail = new bool[] {false} ;
         H008G3_A864EmpBase64PDF = new string[] {""} ;
         H008G3_n864EmpBase64PDF = new bool[] {false} ;
         H008G3_A1437EmpImpDadosEmissor = new string[] {""} ;
         H008G3_A1449EmpImpCotacao = new string[] {""} ;
         H008G3_n1449EmpImpCotacao = new bool[] {false} ;
         H008G3_A1450EmpImpMontoTotal = new string[] {""} ;
         H008G3_n1450EmpImpMontoTotal = new bool[] {false} ;
         H008G3_A1492EmpImpDtaVenCAE = new string[] {""} ;
         H008G3_n1492EmpImpDtaVenCAE = new bool[] {false} ;
         H008G3_A1548EmpImpDesRecItens = new string[] {""} ;
         H008G3_A1550EmpImpFonte = new string[] {""} ;
         H008G3_n1550EmpImpFonte = new bool[] {false} ;
         H008G3_A1557EmpImpPercIVARollo = new string[] {""} ;
         H008G3_n1557EmpImpPercIVARollo = new bool[] {false} ;
         H008G3_A1617EmpImpMedPagamento = new string[] {""} ;
         H008G3_n1617EmpImpMedPagamento = new bool[] {false} ;
         H008G3_A1619EmpImpDescRecAcimaNetoHoja = new string[] {""} ;
         H008G3_n1619EmpImpDescRecAcimaNetoHoja = new bool[] {false} ;
         H008G3_A1621EmpImpDescRecAcimaNetoRollo110 = new string[] {""} ;
         H008G3_n1621EmpImpDescRecAcimaNetoRollo110 = new bool[] {false} ;
         H008G3_A1618EmpImpSubTotTopoHoja = new string[] {""} ;
         H008G3_n1618EmpImpSubTotTopoHoja = new bool[] {false} ;
         H008G3_A1620EmpImpSubTotTopoRollo110 = new string[] {""} ;
         H008G3_n1620EmpImpSubTotTopoRollo110 = new bool[] {false} ;
         H008G3_A1626EmpImpDestacarAdenda = new string[] {""} ;
         H008G3_n1626EmpImpDestacarAdenda = new bool[] {false} ;
         H008G3_A1631EmpImpAdendaAbajoTot = new string[] {""} ;
         H008G3_A2187EmpImpValorPesoVuelto = new string[] {""} ;
         H008G3_A1638EmpImpMontoTotalA5 = new string[] {""} ;
         H008G3_A1639EmpImpSubTotTopoA5 = new string[] {""} ;
         H008G3_A1640EmpImpDescRecAcimaNetoA5 = new string[] {""} ;
         H008G3_A1694EmpImpDadosEmissorA5 = new string[] {""} ;
         H008G3_A2225EmpImpPercIVAA4 = new string[] {""} ;
         H008G3_n2225EmpImpPercIVAA4 = new bool[] {false} ;
         H008G3_A2282EmpImpQtdPreServico = new string[] {""} ;
         H008G3_n2282EmpImpQtdPreServico = new bool[] {false} ;
         H008G3_A2370EmpImpPreUnitServico = new string[] {""} ;
         H008G3_n2370EmpImpPreUnitServico = new bool[] {false} ;
         H008G3_A2371EmpImpIndFaturacaoNoFacturable = new string[] {""} ;
         H008G3_n2371EmpImpIndFaturacaoNoFacturable = new bool[] {false} ;
         H008G3_A2372EmpImpRcpEndDstEntrega = new string[] {""} ;
         H008G3_n2372EmpImpRcpEndDstEntrega = new bool[] {false} ;
         H008G3_A2286EmpImpCFEInfAdicional = new string[] {""} ;
         H008G3_n2286EmpImpCFEInfAdicional = new bool[] {false} ;
         H008G3_A2287EmpImpEmiInfAdicional = new string[] {""} ;
         H008G3_n2287EmpImpEmiInfAdicional = new bool[] {false} ;
         H008G3_A2288EmpImpRcpInfAdiRecep = new string[] {""} ;
         H008G3_n2288EmpImpRcpInfAdiRecep = new bool[] {false} ;
         H008G3_A2290EmpImpCFEIteDescricao = new string[] {""} ;
         H008G3_n2290EmpImpCFEIteDescricao = new bool[] {false} ;
         H008G3_A2289EmpImpIteRetPercInfoAdicional = new string[] {""} ;
         H008G3_n2289EmpImpIteRetPercInfoAdicional = new bool[] {false} ;
         H008G3_A2291EmpImpRolloCodigo = new string[] {""} ;
         H008G3_n2291EmpImpRolloCodigo = new bool[] {false} ;
         H008G3_A2293EmpImpSinalDescRec = new string[] {""} ;
         H008G3_n2293EmpImpSinalDescRec = new bool[] {false} ;
         H008G3_A2292EmpImpFormatoDecimales = new string[] {""} ;
         H008G3_n2292EmpImpFormatoDecimales = new bool[] {false} ;
         // The A-prefixed attribute copies start empty. They are separate from the H008G3 buffers,
         // so each fetched value has to be copied across explicitly.
         A1171EmpImpNvoFormato = "";
         A1172EmpImpColCodigo = "";
         A1173EmpImpIndFaturacao = "";
         A2542EmpImpQuaIndFaturacao = "";
         A2434EmpImpColCodigoA5 = "";
         A1205EmpImpParceiro = "";
         A1206EmpImpParSoftware = "";
         A1207EmpImpSitio = "";
         A1208EmpImpEmail = "";
         A864EmpBase64PDF = "";
         A1437EmpImpDadosEmissor = "";
         A1449EmpImpCotacao = "";
         A1450EmpImpMontoTotal = "";
         A1492EmpImpDtaVenCAE = "";
         A1548EmpImpDesRecItens = "";
         A1550EmpImpFonte = "";
         A1557EmpImpPercIVARollo = "";
         A1617EmpImpMedPagamento = "";
         A1619EmpImpDescRecAcimaNetoHoja = "";
         A1621EmpImpDescRecAcimaNetoRollo110 = "";
         A1618EmpImpSubTotTopoHoja = "";
         A1620EmpImpSubTotTopoRollo110 = "";
         A1626EmpImpDestacarAdenda = "";
         A1631EmpImpAdendaAbajoTot = "";
         A2187EmpImpValorPesoVuelto = "";
         A1638EmpImpMontoTotalA5 = "";
         A1639EmpImpSubTotTopoA5 = "";
         A1640EmpImpDescRecAcimaNetoA5 = "";
         A1694EmpImpDadosEmissorA5 = "";
         A2225EmpImpPercIVAA4 = "";
         A2282EmpImpQtdPreServico = "";
         A2370EmpImpPreUnitServico = "";
         A2371EmpImpIndFaturacaoNoFacturable = "";
         A2372EmpImpRcpEndDstEntrega = "";
         A2286EmpImpCFEInfAdicional = "";
         A2287EmpImpEmiInfAdicional = "";
         A2288EmpImpRcpInfAdiRecep = "";
         A2290EmpImpCFEIteDescricao = "";
         A2289EmpImpIteRetPercInfoAdicional = "";
         A2291EmpImpRolloCodigo = "";
         A2293EmpImpSinalDescRec = "";
         A2292EmpImpFormatoDecimales = "";
         // AV44EmpBase64PDF starts as "N", while its attribute counterpart A864EmpBase64PDF starts
         // empty. A check on the variable and a check on the attribute can therefore disagree
         // before any row is read.
         AV44EmpBase64PDF = "N";
         // The scheduled-task cursor returns an active flag, a type, a company code and an
         // interval. The interval comes back as a long, while AV46TarIntervaloStr above holds a
         // string.
         H008G4_A861TarAtiva = new string[] {""} ;
         H008G4_A860TarTipo = new short[1] ;
         H008G4_A859TarEmpCodigo = new long[1] ;
         H008G4_A862TarIntervalo = new long[1] ;
         // The _Jsonclick strings hold client-side click handlers for buttons and labels. Every
         // one starts empty, so no control has a click script until later code sets one.
         bttBtnsalvar_Jsonclick = "";
         lblTxblistaimpressoras_Jsonclick = "";
         lblTxbaddimpressora_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTxtajudatarefasagendadas_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTxtajudaimpresion_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTxtconfimpressao_Jsonclick = "";
         lblTxtpercivarollo_Jsonclick = "";
         lblTxtconfrollo_Jsonclick = "";
         lblTxbimparriba11cm_Jsonclick = "";
         lblTxtpercivarollo2_Jsonclick = "";
         lblTxtconfrollo11cm_Jsonclick = "";
         lblTxtvalorpesovuelto_Jsonclick = "";
         lblTextblock31_Jsonclick = "";
         lblTxtadendaabajotot_Jsonclick = "";
         lblTxtconfrollotodos_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         lblTextblock38_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         lblTxbajuda4_Jsonclick = "";
         lblTxtconfhoja2_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTxtpercivarollo3_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTxbajuda2_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock34_Jsonclick = "";
         lblTxbajudaquaind_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTxtconfhoja_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblTextblock35_Jsonclick = "";
         lblTxtconfgeralhoja_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock32_Jsonclick = "";
         lblTextblock33_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTextblock28_Jsonclick = "";
         lblTextblock30_Jsonclick = "";
         lblTextblock29_Jsonclick = "";
         lblTextblock36_Jsonclick = "";
         lblTextblock37_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTxbajudamdpago_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTxbajuda_Jsonclick = "";
         lblTxtconfgeral_Jsonclick = "";
         lblTxbajuda3_Jsonclick = "";
         lblTxttitulo_Jsonclick = "";
         // Two separate message lists are created. Keeping them apart lets messages be held aside
         // and restored without mixing into the list being built.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The grid row and column objects are reused while rows are rendered. They are created
         // once here instead of per row.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         Grid1Column = new GXWebColumn();
         // The data store gets one object array per cursor, in cursor order: 0 fills the printer
         // list buffers (H008G2), 1 fills the company print settings (H008G3), 2 fills the
         // scheduled-task buffers (H008G4). The buffers inside each array are bound by position,
         // so the order has to stay aligned with the matching statement in pelnora062__default.
         // Inserting, dropping or swapping one entry shifts every later column into the wrong
         // variable, and the compiler does not catch it.
         pr_default = new DataStoreProvider(context, new pelnora062__default(),
            new Object[][] {
                new Object[] {
               H008G2_A837ImpNome, H008G2_A845ImpApelido
               }
               , new Object[] {
               H008G3_A1EmpCodigo, H008G3_A1171EmpImpNvoFormato, H008G3_A1172EmpImpColCodigo, H008G3_A1173EmpImpIndFaturacao, H008G3_A2542EmpImpQuaIndFaturacao, H008G3_n2542EmpImpQuaIndFaturacao, H008G3_A840EmpImpTipo, H008G3_n840EmpImpTipo, H008G3_A2434EmpImpColCodigoA5, H008G3_n2434EmpImpColCodigoA5,
               H008G3_A1205EmpImpParceiro, H008G3_A1206EmpImpParSoftware, H008G3_n1206EmpImpParSoftware, H008G3_A1207EmpImpSitio, H008G3_n1207EmpImpSitio, H008G3_A1208EmpImpEmail, H008G3_n1208EmpImpEmail, H008G3_A864EmpBase64PDF, H008G3_n864EmpBase64PDF, H008G3_A1437EmpImpDadosEmissor,
               H008G3_A1449EmpImpCotacao, H008G3_n1449EmpImpCotacao, H008G3_A1450EmpImpMontoTotal, H008G3_n1450EmpImpMontoTotal, H008G3_A1492EmpImpDtaVenCAE, H008G3_n1492EmpImpDtaVenCAE, H008G3_A1548EmpImpDesRecItens, H008G3_A1550EmpImpFonte, H008G3_n1550EmpImpFonte, H008G3_A1557EmpImpPercIVARollo,
               H008G3_n1557EmpImpPercIVARollo, H008G3_A1617EmpImpMedPagamento, H008G3_n1617EmpImpMedPagamento, H008G3_A1619EmpImpDescRecAcimaNetoHoja, H008G3_n1619EmpImpDescRecAcimaNetoHoja, H008G3_A1621EmpImpDescRecAcimaNetoRollo110, H008G3_n1621EmpImpDescRecAcimaNetoRollo110, H008G3_A1618EmpImpSubTotTopoHoja, H008G3_n1618EmpImpSubTotTopoHoja, H008G3_A1620EmpImpSubTotTopoRollo110,
               H008G3_n1620EmpImpSubTotTopoRollo110, H008G3_A1626EmpImpDestacarAdenda, H008G3_n1626EmpImpDestacarAdenda, H008G3_A1631EmpImpAdendaAbajoTot, H008G3_A2187EmpImpValorPesoVuelto, H008G3_A1638EmpImpMontoTotalA5, H008G3_A1639EmpImpSubTotTopoA5, H008G3_A1640EmpImpDescRecAcimaNetoA5, H008G3_A1694EmpImpDadosEmissorA5, H008G3_A2225EmpImpPercIVAA4,
               H008G3_n2225EmpImpPercIVAA4, H008G3_A2282EmpImpQtdPreServico, H008G3_n2282EmpImpQtdPreServico, H008G3_A2370EmpImpPreUnitServico, H008G3_n2370EmpImpPreUnitServico, H008G3_A2371EmpImpIndFaturacaoNoFacturable, H008G3_n2371EmpImpIndFaturacaoNoFacturable, H008G3_A2372EmpImpRcpEndDstEntrega, H008G3_n2372EmpImpRcpEndDstEntrega, H008G3_A2286EmpImpCFEInfAdicional,
               H008G3_n2286EmpImpCFEInfAdicional, H008G3_A2287EmpImpEmiInfAdicional, H008G3_n2287EmpImpEmiInfAdicional, H008G3_A2288EmpImpRcpInfAdiRecep, H008G3_n2288EmpImpRcpInfAdiRecep, H008G3_A2290EmpImpCFEIteDescricao, H008G3_n2290EmpImpCFEIteDescricao, H008G3_A2289EmpImpIteRetPercInfoAdicional, H008G3_n2289EmpImpIteRetPercInfoAdicional, H008G3_A2291EmpImpRolloCodigo,
               H008G3_n2291EmpImpRolloCodigo, H008G3_A2293EmpImpSinalDescRec, H008G3_n2293EmpImpSinalDescRec, H008G3_A2292EmpImpFormatoDecimales, H008G3_n2292EmpImpFormatoDecimales
               }
               , new Object[] {
               H008G4_A861TarAtiva, H008G4_A860TarTipo, H008G4_A859TarEmpCodigo, H008G4_A862TarIntervalo
               }
            }
         );
         // These are the program's display description and internal name, both fixed strings. They
         // are assigned again under the formulas block with the same values, so the final state is
         // the same either way.
         AV95Pgmdesc = "Impresión";
         AV94Pgmname = "PELNORA062";
         /* GeneXus formulas. */
         AV95Pgmdesc = "Impresión";
         AV94Pgmname = "PELNORA062";
         // Hides the auxiliary table and the CAE due-date table at start. Later code must set
         // these to 1 for them to appear.
         tblTblaux_Visible = 0;
         // The grid's Excluir and Editar columns, and the field showing the task interval as text,
         // are set read-only. Their values are only shown, never typed in by the user.
         edtavExcluir_Enabled = 0;
         tblTbdtavencae_Visible = 0;
         edtavTarintervalostr_Enabled = 0;
         edtavEditar_Enabled = 0;
      }

   }
}
