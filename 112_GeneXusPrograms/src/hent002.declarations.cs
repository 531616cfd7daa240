/*
 * Sets up and tears down the per-request state of the hent002 web data area, declared here as a
 * partial class. initialize gives the string fields empty values and creates the structured
 * objects, the session, the window and the message lists. It then allocates a one-element buffer
 * array for every column of every data cursor and passes all of them, in cursor order, to the
 * DataStoreProvider that reads through hent002__default. cleanup undoes this by closing the
 * cursors and, only when the instance is the main program, the context connections as well.
 * initialize has to run before any cursor is used, because the provider keeps the exact buffer
 * arrays it was given.
 */
using System;
using System.Web;
using System.Web.Security;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class hent002 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Releases what initialize set up. Cursors are always closed. Connections are closed only
      /// when IsMain is true; otherwise the context connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            // Reached only for the main program. When IsMain is false this method leaves the
            // connections alone.
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         // These three fields, like every string field assigned below, start as "" and not null,
         // so string work done before the request fills them meets an empty value.
         wcpOAV28EntRucEmi = "";
         wcpOAV30EntSerie = "";
         wcpOAV51pEntFrmValida = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV50MsgFixaHTML = "";
         AV49BtnLadoEsqBaseHTML = "";
         A156EmpRuc = "";
         AV24EmpRuc = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         A906EntEstSobre = "";
         A2059EntEmailObjectKey = "";
         AV75UsrTipo = "";
         AV111Exception = "";
         A258RecRUC = "";
         A2316RecWsvURL = "";
         // Structured data types are created against the current context, so each field already
         // holds an object and not null.
         AV52SDTCFE001 = new SdtSDTCFE001(context);
         AV59BtnCompFiscalLadoEsqBaseHTML = "";
         AV43ErrorDsc = "";
         A933RepEmpRuc = "";
         A200RepCFESerie = "";
         AV83RecWsvURL = "";
         AV82SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
         AV85RecRespTecEmail = "";
         AV104ArquivoXMLConteudo = "";
         A2317RecRespTecEmail = "";
         A301EntEmiCorreo = "";
         A296EntEmiRazSocial = "";
         AV81SDTENTAceptacion = new SdtSDTENTAceptacion(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTxbgeral_Jsonclick = "";
         lblTxbemissor_Jsonclick = "";
         lblTxbrecebedor_Jsonclick = "";
         lblTxbproprietario_Jsonclick = "";
         lblTxbtotais_Jsonclick = "";
         lblTxbretenciones_Jsonclick = "";
         lblTxbitens_Jsonclick = "";
         lblTxbsubtotais_Jsonclick = "";
         lblTxbdescontos_Jsonclick = "";
         lblTxbrecargos_Jsonclick = "";
         lblTxbmeiopago_Jsonclick = "";
         lblTxbreferencias_Jsonclick = "";
         lblTxbcompfiscal_Jsonclick = "";
         lblTxbadenda_Jsonclick = "";
         lblTxbretornos_Jsonclick = "";
         lblTxbrepositorio_Jsonclick = "";
         lblTxtacoesstatushtml_Jsonclick = "";
         WebComp_Webcomp1_Component = "";
         OldWebcomp1 = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxbhtmlaux_Jsonclick = "";
         lblTxtatualizar_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXDecQS = "";
         AV113Pgmname = "";
         AV17VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV20SDTBRead = new SdtSDTBread(context);
         // The class implements IRequiresSessionState, which in ASP.NET makes the session
         // available to this handler, so GetSession can be called here.
         AV21WebSession = context.GetSession();
         // Buffers for cursor H00622. Each column has a one-element array that a fetch writes
         // into. Each nullable column also gets an n-prefixed bool array, starting at false, that
         // carries its null flag. For example, H00622_A1375EntAcuRepCodigo is paired with
         // H00622_n1375EntAcuRepCodigo.
         H00622_A286EntNumero = new int[1] ;
         H00622_A285EntSerie = new string[] {""} ;
         H00622_A284EntTipo = new short[1] ;
         H00622_A282EntRutEmi = new string[] {""} ;
         H00622_A156EmpRuc = new string[] {""} ;
         H00622_A1375EntAcuRepCodigo = new long[1] ;
         H00622_n1375EntAcuRepCodigo = new bool[] {false} ;
         H00622_A835EntIdRespuesta = new long[1] ;
         H00622_n835EntIdRespuesta = new bool[] {false} ;
         H00622_A934EntFrmValida = new string[] {""} ;
         H00622_n934EntFrmValida = new bool[] {false} ;
         // A934EntFrmValida is the attribute field that matches the H00622_A934EntFrmValida
         // buffer. It starts empty, like that buffer's single element.
         A934EntFrmValida = "";
         AV42ENTFirmaValida = "";
         // Cursor H00623 has three buffers: EmpVOCChave with its null flag, and EmpRuc.
         H00623_A1518EmpVOCChave = new string[] {""} ;
         H00623_n1518EmpVOCChave = new bool[] {false} ;
         H00623_A156EmpRuc = new string[] {""} ;
         A1518EmpVOCChave = "";
         AV38auxHTML = "";
         AV15HTML = "";
         AV46LinkDownloadEE = "";
         // Cursor H00624 is the widest group, with 24 buffers. Most of its numeric columns carry a
         // null flag. EntEstSobre has no flag, and neither do the key columns.
         H00624_A156EmpRuc = new string[] {""} ;
         H00624_A286EntNumero = new int[1] ;
         H00624_A285EntSerie = new string[] {""} ;
         H00624_A284EntTipo = new short[1] ;
         H00624_A282EntRutEmi = new string[] {""} ;
         H00624_A835EntIdRespuesta = new long[1] ;
         H00624_n835EntIdRespuesta = new bool[] {false} ;
         H00624_A1375EntAcuRepCodigo = new long[1] ;
         H00624_n1375EntAcuRepCodigo = new bool[] {false} ;
         H00624_A1369EntAckCFERepCodigo = new long[1] ;
         H00624_n1369EntAckCFERepCodigo = new bool[] {false} ;
         H00624_A1368EntAnlRepCodigo = new long[1] ;
         H00624_n1368EntAnlRepCodigo = new bool[] {false} ;
         H00624_A932EntEstRespuesta = new short[1] ;
         H00624_n932EntEstRespuesta = new bool[] {false} ;
         H00624_A906EntEstSobre = new string[] {""} ;
         H00624_A1088EntEstado = new short[1] ;
         H00624_n1088EntEstado = new bool[] {false} ;
         H00624_A193RepCodigo = new long[1] ;
         H00624_n193RepCodigo = new bool[] {false} ;
         H00624_A1136EntOrigem = new short[1] ;
         H00624_n1136EntOrigem = new bool[] {false} ;
         H00624_A2059EntEmailObjectKey = new string[] {""} ;
         H00624_n2059EntEmailObjectKey = new bool[] {false} ;
         AV40ENTStatusAcuseDGI = "";
         // AV53EntEstado starts at 5, the only field in this method given a non-empty, non-zero
         // starting value. Code that reads it before any assignment sees 5, not 0.
         AV53EntEstado = 5;
         AV74EntEmailObjectKey = "";
         H00625_A194RepTipo = new short[1] ;
         H00625_A933RepEmpRuc = new string[] {""} ;
         H00625_n933RepEmpRuc = new bool[] {false} ;
         H00625_A193RepCodigo = new long[1] ;
         H00625_n193RepCodigo = new bool[] {false} ;
         AV37BtnModeloHTML = "";
         AV61SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV18LinkPDF = "";
         AV64LinkAtualizar = "";
         AV76LinkDownloadEml = "";
         GXt_char1 = "";
         H00626_A257RecCodigo = new long[1] ;
         H00626_A258RecRUC = new string[] {""} ;
         H00626_A2316RecWsvURL = new string[] {""} ;
         H00626_n2316RecWsvURL = new bool[] {false} ;
         AV62HTMLIconCheck = "";
         GXt_char8 = "";
         // Cursor H00627 has the same key columns as H00622 and H006210. Its nullable repository
         // code is EntAckCFERepCodigo (1369) instead of EntAcuRepCodigo (1375).
         H00627_A286EntNumero = new int[1] ;
         H00627_A285EntSerie = new string[] {""} ;
         H00627_A284EntTipo = new short[1] ;
         H00627_A282EntRutEmi = new string[] {""} ;
         H00627_A156EmpRuc = new string[] {""} ;
         H00627_A1369EntAckCFERepCodigo = new long[1] ;
         H00627_n1369EntAckCFERepCodigo = new bool[] {false} ;
         H00627_A835EntIdRespuesta = new long[1] ;
         H00627_n835EntIdRespuesta = new bool[] {false} ;
         H00628_A199RepCFENumFim = new int[1] ;
         H00628_n199RepCFENumFim = new bool[] {false} ;
         H00628_A198RepCFENumIni = new int[1] ;
         H00628_n198RepCFENumIni = new bool[] {false} ;
         H00628_A200RepCFESerie = new string[] {""} ;
         H00628_n200RepCFESerie = new bool[] {false} ;
         H00628_A201RepTipCFE = new short[1] ;
         H00628_n201RepTipCFE = new bool[] {false} ;
         H00628_A933RepEmpRuc = new string[] {""} ;
         H00628_n933RepEmpRuc = new bool[] {false} ;
         H00628_A194RepTipo = new short[1] ;
         H00628_A193RepCodigo = new long[1] ;
         H00628_n193RepCodigo = new bool[] {false} ;
         AV96Empty_CFESerie = "";
         AV99Empty_RepArquivo = "";
         AV110Filename = "";
         // Cursor H00629 returns key columns plus sucursal, emitter id, response id, emitter mail
         // and business name. Only the two id columns have null flags.
         H00629_A286EntNumero = new int[1] ;
         H00629_A285EntSerie = new string[] {""} ;
         H00629_A284EntTipo = new short[1] ;
         H00629_A282EntRutEmi = new string[] {""} ;
         H00629_A156EmpRuc = new string[] {""} ;
         H00629_A283EntCodDGISucursal = new short[1] ;
         H00629_A836EntIdEmisor = new long[1] ;
         H00629_n836EntIdEmisor = new bool[] {false} ;
         H00629_A835EntIdRespuesta = new long[1] ;
         H00629_n835EntIdRespuesta = new bool[] {false} ;
         H00629_A301EntEmiCorreo = new string[] {""} ;
         H00629_A296EntEmiRazSocial = new string[] {""} ;
         // An empty typed collection whose elements are SdtSDTENT001Selecionadas_CFE. It is built
         // with the name "CFE" and an empty second string. AV79 on the next line is a separate
         // single element of that type.
         AV80SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
         AV79SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
         H006210_A286EntNumero = new int[1] ;
         H006210_A285EntSerie = new string[] {""} ;
         H006210_A284EntTipo = new short[1] ;
         H006210_A282EntRutEmi = new string[] {""} ;
         H006210_A156EmpRuc = new string[] {""} ;
         H006210_A1375EntAcuRepCodigo = new long[1] ;
         H006210_n1375EntAcuRepCodigo = new bool[] {false} ;
         H006210_A835EntIdRespuesta = new long[1] ;
         H006210_n835EntIdRespuesta = new bool[] {false} ;
         H006211_A199RepCFENumFim = new int[1] ;
         H006211_n199RepCFENumFim = new bool[] {false} ;
         H006211_A198RepCFENumIni = new int[1] ;
         H006211_n198RepCFENumIni = new bool[] {false} ;
         H006211_A200RepCFESerie = new string[] {""} ;
         H006211_n200RepCFESerie = new bool[] {false} ;
         H006211_A201RepTipCFE = new short[1] ;
         H006211_n201RepTipCFE = new bool[] {false} ;
         H006211_A933RepEmpRuc = new string[] {""} ;
         H006211_n933RepEmpRuc = new bool[] {false} ;
         H006211_A194RepTipo = new short[1] ;
         H006211_A193RepCodigo = new long[1] ;
         H006211_n193RepCodigo = new bool[] {false} ;
         AV100NomArquivoXML = "";
         AV102SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
         // DateTime.MinValue is the starting value for this date-time temporary, because a
         // DateTime field cannot be null.
         GXt_dtime9 = (DateTime)(DateTime.MinValue);
         H006212_A257RecCodigo = new long[1] ;
         H006212_A258RecRUC = new string[] {""} ;
         H006212_A2316RecWsvURL = new string[] {""} ;
         H006212_n2316RecWsvURL = new bool[] {false} ;
         H006212_A2317RecRespTecEmail = new string[] {""} ;
         H006212_n2317RecRespTecEmail = new bool[] {false} ;
         AV14Window = new GXWindow();
         // Two independent message lists are created, so messages added to one do not appear in
         // the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Builds the data provider over hent002__default with eleven buffer groups, H00622
         // through H006212, in that order. Each group's position selects its cursor, and each
         // array's position within a group ties it to a column, so reordering entries would put
         // fetched values into the wrong fields. The groups hold the array objects themselves, so
         // replacing an H-array field later would leave the provider writing into the old array.
         pr_default = new DataStoreProvider(context, new hent002__default(),
            new Object[][] {
                new Object[] {
               H00622_A286EntNumero, H00622_A285EntSerie, H00622_A284EntTipo, H00622_A282EntRutEmi, H00622_A156EmpRuc, H00622_A1375EntAcuRepCodigo, H00622_n1375EntAcuRepCodigo, H00622_A835EntIdRespuesta, H00622_n835EntIdRespuesta, H00622_A934EntFrmValida,
               H00622_n934EntFrmValida
               }
               , new Object[] {
               H00623_A1518EmpVOCChave, H00623_n1518EmpVOCChave, H00623_A156EmpRuc
               }
               , new Object[] {
               H00624_A156EmpRuc, H00624_A286EntNumero, H00624_A285EntSerie, H00624_A284EntTipo, H00624_A282EntRutEmi, H00624_A835EntIdRespuesta, H00624_n835EntIdRespuesta, H00624_A1375EntAcuRepCodigo, H00624_n1375EntAcuRepCodigo, H00624_A1369EntAckCFERepCodigo,
               H00624_n1369EntAckCFERepCodigo, H00624_A1368EntAnlRepCodigo, H00624_n1368EntAnlRepCodigo, H00624_A932EntEstRespuesta, H00624_n932EntEstRespuesta, H00624_A906EntEstSobre, H00624_A1088EntEstado, H00624_n1088EntEstado, H00624_A193RepCodigo, H00624_n193RepCodigo,
               H00624_A1136EntOrigem, H00624_n1136EntOrigem, H00624_A2059EntEmailObjectKey, H00624_n2059EntEmailObjectKey
               }
               , new Object[] {
               H00625_A194RepTipo, H00625_A933RepEmpRuc, H00625_n933RepEmpRuc, H00625_A193RepCodigo
               }
               , new Object[] {
               H00626_A257RecCodigo, H00626_A258RecRUC, H00626_A2316RecWsvURL, H00626_n2316RecWsvURL
               }
               , new Object[] {
               H00627_A286EntNumero, H00627_A285EntSerie, H00627_A284EntTipo, H00627_A282EntRutEmi, H00627_A156EmpRuc, H00627_A1369EntAckCFERepCodigo, H00627_n1369EntAckCFERepCodigo, H00627_A835EntIdRespuesta, H00627_n835EntIdRespuesta
               }
               , new Object[] {
               H00628_A199RepCFENumFim, H00628_n199RepCFENumFim, H00628_A198RepCFENumIni, H00628_n198RepCFENumIni, H00628_A200RepCFESerie, H00628_n200RepCFESerie, H00628_A201RepTipCFE, H00628_n201RepTipCFE, H00628_A933RepEmpRuc, H00628_n933RepEmpRuc,
               H00628_A194RepTipo, H00628_A193RepCodigo
               }
               , new Object[] {
               H00629_A286EntNumero, H00629_A285EntSerie, H00629_A284EntTipo, H00629_A282EntRutEmi, H00629_A156EmpRuc, H00629_A283EntCodDGISucursal, H00629_A836EntIdEmisor, H00629_n836EntIdEmisor, H00629_A835EntIdRespuesta, H00629_n835EntIdRespuesta,
               H00629_A301EntEmiCorreo, H00629_A296EntEmiRazSocial
               }
               , new Object[] {
               H006210_A286EntNumero, H006210_A285EntSerie, H006210_A284EntTipo, H006210_A282EntRutEmi, H006210_A156EmpRuc, H006210_A1375EntAcuRepCodigo, H006210_n1375EntAcuRepCodigo, H006210_A835EntIdRespuesta, H006210_n835EntIdRespuesta
               }
               , new Object[] {
               H006211_A199RepCFENumFim, H006211_n199RepCFENumFim, H006211_A198RepCFENumIni, H006211_n198RepCFENumIni, H006211_A200RepCFESerie, H006211_n200RepCFESerie, H006211_A201RepTipCFE, H006211_n201RepTipCFE, H006211_A933RepEmpRuc, H006211_n933RepEmpRuc,
               H006211_A194RepTipo, H006211_A193RepCodigo
               }
               , new Object[] {
               H006212_A257RecCodigo, H006212_A258RecRUC, H006212_A2316RecWsvURL, H006212_n2316RecWsvURL, H006212_A2317RecRespTecEmail, H006212_n2317RecRespTecEmail
               }
            }
         );
         WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         AV113Pgmname = "HENT002";
         /* GeneXus formulas. */
         AV113Pgmname = "HENT002";
      }

   }

}
