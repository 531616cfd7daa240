/*
 * Holds the teardown and field-setup halves of a partial web page class that lists records in a
 * grid and exports them. initialize gives every field a starting value and allocates the fetch
 * buffers of six database cursors. It then hands those buffers, grouped per cursor, to one data
 * store provider. cleanup releases the cursors and, for a main program, the connections. The
 * buffer fields are shared state: the provider keeps the array references it receives, so code
 * elsewhere reads fetched columns from these same fields after each fetch.
 */
using System;
using System.Data.SqlTypes;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class pelnora075 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Releases database resources at the end of the request. Cursors are always closed.
      /// Connections are closed only when the object runs as the main program, since otherwise the
      /// context and its connections belong to a caller that may still use them.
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
      /// Must run before any event or cursor code. It replaces each field's null with an empty
      /// string, a MinValue date or a fresh object. The data store provider is built only after
      /// every buffer array exists, because it keeps those exact array references; assigning a new
      /// array to a buffer field later would leave the provider writing into the old one.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV19CFERcpRazSocial = "" ;
         AV20CFESerie = "" ;
         // MinValue marks the start and end filter dates as unset.
         AV24DataIni = DateTime.MinValue;
         AV23DataFim = DateTime.MinValue;
         AV58SDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
         // Unlike the empty defaults around it, these two fields start with working values: 60
         // here and 200000 for AV110ParMaxArqExportacao just below.
         AV107ParPerArqExportacao = 60;
         A57CFETotTipMoeda = "" ;
         AV110ParMaxArqExportacao = 200000;
         Gx_date = DateTime.MinValue;
         A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
         // Starts as an empty collection of short values.
         AV98CollectionStatusCFE = new GxSimpleCollection<short>();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         lblJs2_Jsonclick = "";
         GrdcfeContainer = new GXWebGrid( context);
         sStyleString = "";
         Grdsdtcfe001chavesContainer = new GXWebGrid( context);
         OldWebcomp1 = "";
         WebComp_Webcomp1_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A27CFESerie = "" ;
         A32CFEDatEmiss = DateTime.MinValue;
         A51CFERcpRazSocial = "" ;
         AV88CFETotMntPagarGrid = "" ;
         AV120Pgmdesc = "";
         AV119Pgmname = "";
         lV19CFERcpRazSocial = "" ;
         // Each buffer is a one-element array, and the provider writes a fetched column into
         // element 0. String and date buffers are seeded with "" and MinValue, so element 0 is not
         // null before the first fetch.
         H009N2_A74CFETotMntPagar = new decimal[1] ;
         H009N2_A57CFETotTipMoeda = new string[] {""} ;
         H009N2_A480CFEProcessamento = new short[1] ;
         H009N2_A986CFENSU = new long[1] ;
         // An n-prefixed bool buffer pairs with the value buffer of the same column. Following the
         // GeneXus convention, it is set true when that column is null in the database.
         H009N2_n986CFENSU = new bool[] {false} ;
         H009N2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H009N2_A1EmpCodigo = new long[1] ;
         H009N2_A29CFEStatus = new short[1] ;
         H009N2_A51CFERcpRazSocial = new string[] {""} ;
         H009N2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         H009N2_A28CFENumero = new int[1] ;
         H009N2_A27CFESerie = new string[] {""} ;
         H009N2_A26CFEtipo = new short[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // Cursor H009N3 has only this one buffer, which receives a count.
         H009N3_AGRDCFE_nRecordCount = new long[1] ;
         AV71TotalRegistros = "" ;
         GXEncryptionTmp = "";
         AV28EmpRuc = "" ;
         AV72VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV54SDTBRead = new SdtSDTBread(context);
         // The session is fetched once here and kept in a field for the rest of the request.
         AV73WebSession = context.GetSession();
         H009N4_A224ParCodigo = new long[1] ;
         H009N4_A2284ParPerArqExportacao = new short[1] ;
         H009N4_n2284ParPerArqExportacao = new bool[] {false} ;
         H009N4_A2283ParMaxArqExportacao = new long[1] ;
         H009N4_n2283ParMaxArqExportacao = new bool[] {false} ;
         AV111auxDataIni = DateTime.MinValue;
         AV99auxMsg = "" ;
         AV103ArquivoExportacao = "" ;
         AV59SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
         H009N5_A995ParExpLimite = new int[1] ;
         H009N5_n995ParExpLimite = new bool[] {false} ;
         H009N5_A224ParCodigo = new long[1] ;
         AV80DirArqZip = "" ;
         AV81ArqZip = "" ;
         // The error collection starts empty, with item type name "ErrosItem".
         AV92SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
         AV93SDTErros_Item = new SdtSDTErros_ErrosItem(context);
         AV96Window = new GXWindow();
         H009N6_A995ParExpLimite = new int[1] ;
         H009N6_n995ParExpLimite = new bool[] {false} ;
         H009N6_A224ParCodigo = new long[1] ;
         GXt_char1 = "";
         H009N7_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         H009N7_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
         H009N7_A51CFERcpRazSocial = new string[] {""} ;
         H009N7_A29CFEStatus = new short[1] ;
         H009N7_A28CFENumero = new int[1] ;
         H009N7_A27CFESerie = new string[] {""} ;
         H009N7_A26CFEtipo = new short[1] ;
         H009N7_A1EmpCodigo = new long[1] ;
         lblTxtcabecalho_Jsonclick = "";
         lblTxbiframedownload_Jsonclick = "";
         lblTbultimasexp2_Jsonclick = "";
         bttExportarselecionados_Jsonclick = "";
         bttExportarselecionados2_Jsonclick = "";
         lblTbultimasexp_Jsonclick = "";
         bttBtnexportar_Jsonclick = "";
         lblTxtajuda2_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         bttBtnexportar2_Jsonclick = "";
         lblTxtajuda_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttBtnbuscar_Jsonclick = "";
         lblCt_dataini_Jsonclick = "";
         lblCt_datafim_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GrdcfeRow = new GXWebRow();
         subGrdcfe_Linesclass = "";
         GXCCtl = "";
         ROClassString = "";
         Grdsdtcfe001chavesRow = new GXWebRow();
         subGrdsdtcfe001chaves_Linesclass = "";
         Grdsdtcfe001chavesColumn = new GXWebColumn();
         GrdcfeColumn = new GXWebColumn();
         // Each inner array binds, in order, the output buffers of one cursor in pelnora075__default:
         // H009N2 first, H009N7 last. The position of a cursor and the order of its buffers must
         // match that class's cursor definitions, or fetched columns land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pelnora075__default(),
            new Object[][] {
                new Object[] {
               H009N2_A74CFETotMntPagar, H009N2_A57CFETotTipMoeda, H009N2_A480CFEProcessamento, H009N2_A986CFENSU, H009N2_n986CFENSU, H009N2_A448CFEDatAssinatura, H009N2_A1EmpCodigo, H009N2_A29CFEStatus, H009N2_A51CFERcpRazSocial, H009N2_A32CFEDatEmiss,
               H009N2_A28CFENumero, H009N2_A27CFESerie, H009N2_A26CFEtipo
               }
               , new Object[] {
               H009N3_AGRDCFE_nRecordCount
               }
               , new Object[] {
               H009N4_A224ParCodigo, H009N4_A2284ParPerArqExportacao, H009N4_n2284ParPerArqExportacao, H009N4_A2283ParMaxArqExportacao, H009N4_n2283ParMaxArqExportacao
               }
               , new Object[] {
               H009N5_A995ParExpLimite, H009N5_n995ParExpLimite, H009N5_A224ParCodigo
               }
               , new Object[] {
               H009N6_A995ParExpLimite, H009N6_n995ParExpLimite, H009N6_A224ParCodigo
               }
               , new Object[] {
               H009N7_A448CFEDatAssinatura, H009N7_A32CFEDatEmiss, H009N7_A51CFERcpRazSocial, H009N7_A29CFEStatus, H009N7_A28CFENumero, H009N7_A27CFESerie, H009N7_A26CFEtipo, H009N7_A1EmpCodigo
               }
            }
         );
         // Assigning the null web component keeps WebComp_Webcomp1 non-null until a real embedded
         // component is created.
         WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
         AV120Pgmdesc = "Exportación de Sobre";
         AV119Pgmname = "PELNORA075";
         // Gx_date changes from MinValue to today's date as reported by the context. The three
         // assignments that follow repeat these values, so the resulting state is the same.
         Gx_date = GeneXus.Utils.DateTimeUtil.Today( context);
         AV120Pgmdesc = "Exportación de Sobre";
         AV119Pgmname = "PELNORA075";
         Gx_date = GeneXus.Utils.DateTimeUtil.Today( context);
         // The key grid starts hidden. The three computed fields start disabled, so their values
         // are shown but cannot be edited.
         subGrdsdtcfe001chaves_Visible = 0;
         edtavCfetotmntpagargrid_Enabled = 0;
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

}
