/*
 * Sets up and tears down the pelnora073 web page, whose queries list TCFE001 rows for one company
 * with filters and paging. initialize gives every field its starting value. It allocates
 * one-element buffers that the data-store helper fills with each fetched row, and binds them to
 * pelnora073__default through pr_default, while pr_logs goes to pelnora073__logs with no buffers.
 * It also sets Gx_date to today's date, which the relative date filters of the listing and count
 * queries use as their end point. cleanup releases cursors and, for a main run, the connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.HttpClient;
using GeneXus.Programs.indicadores;
using GeneXus.Programs.qrcode;
using GeneXus.Printer;
using System.Web.Services;
using System.Web.Script.Serialization;
using GeneXus.Programs.arquitecturadp;
using arquitecturaext;
using arquitecturaext.entidadesbase;
using arquitecturaext.xmlhelpers;
using arquitecturaext.entidades;
using arquitecturaext.graphql;
using arquitecturaext.fiscal;
using arquitecturaext.service;
using arquitecturaext.formula;
using arquitecturaext.ebaseformulas;
namespace GeneXus.Programs {
public partial class pelnora073 : GXDataArea, IRequiresSessionState
{
   /// <summary>
   /// Cursors are closed on every call, but connections are closed only when this object is the
   /// main program (IsMain), so a non-main run leaves them to the context's owner.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      AV19CFERcpRazSocial = "";
      AV20CFESerie = "";
      // DateTime.MinValue means an empty date here: the query builders in pelnora073__default
      // leave out the start or end bound when the matching value equals it.
      AV23DataIni = DateTime.MinValue;
      AV22DataFim = DateTime.MinValue;
      A57CFETotTipMoeda = "";
      AV82EmpSucStatus = 1;
      AV56SDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
      AV60SDTEnvioCFE = new SdtSDTEnvioCFE(context);
      AV76EmpRuc = "";
      AV62SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
      AV53SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
      Gx_date = DateTime.MinValue;
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      lblTxtmensagem_Jsonclick = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttBtnvoltar_Jsonclick = "";
      lblTxbtopo_Jsonclick = "";
      GrdcfeContainer = new GXWebGrid( context);
      sStyleString = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      A27CFESerie = "";
      A32CFEDatEmiss = DateTime.MinValue;
      A51CFERcpRazSocial = "";
      AV85CFETotMntPagarGrid = "";
      AV91Pgmdesc = "";
      AV90Pgmname = "";
      lV19CFERcpRazSocial = "";
      // Each H008W2_ array has one element because getResults writes only index 0: it holds the
      // current row's column and is overwritten on every fetch. The bool arrays prefixed with n
      // record whether the column before them was NULL, for the two nullable columns
      // CFETotMntCreditoFiscal and CFENSU.
      H008W2_A1189CFETotMntCreditoFiscal = new decimal[1] ;
      H008W2_n1189CFETotMntCreditoFiscal = new bool[] {false} ;
      H008W2_A72CFETotMntTotRetido = new decimal[1] ;
      H008W2_A57CFETotTipMoeda = new string[] {""} ;
      H008W2_A74CFETotMntPagar = new decimal[1] ;
      H008W2_A480CFEProcessamento = new short[1] ;
      H008W2_A986CFENSU = new long[1] ;
      H008W2_n986CFENSU = new bool[] {false} ;
      H008W2_A29CFEStatus = new short[1] ;
      H008W2_A51CFERcpRazSocial = new string[] {""} ;
      H008W2_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
      H008W2_A28CFENumero = new int[1] ;
      H008W2_A27CFESerie = new string[] {""} ;
      H008W2_A26CFEtipo = new short[1] ;
      H008W2_A1EmpCodigo = new long[1] ;
      forbiddenHiddens = new GXProperties();
      hsh = "";
      // One-slot buffer for the COUNT(*) result of H008W3, the total of rows matching the same
      // filters as the listing.
      H008W3_AGRDCFE_nRecordCount = new long[1] ;
      AV69TotalRegistros = "";
      GXEncryptionTmp = "";
      AV70VariaveisGlobais = new SdtVariaveisGlobais(context);
      AV88UsrTipo = "";
      AV52SDTBRead = new SdtSDTBread(context);
      AV71WebSession = context.GetSession();
      bttBtnexcluircfe_Jsonclick = "";
      AV27ErrorDsc = "";
      AV57SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
      AV61SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
      AV63SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
      AV64SDTEnvioCFERetorno_CFE_Erros = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
      AV72XMLLote = "";
      AV24DirArquivo = "";
      AV41NomeArquivo = "";
      AV5Arquivo = "";
      // The directory and file objects are rooted at the application's physical path taken from
      // the context.
      AV25Directory = new GxDirectory(context.GetPhysicalPath());
      AV96GXV4 = new GxFileCollection();
      AV29File = new GxFile(context.GetPhysicalPath());
      AV10auxDate = DateTime.MinValue;
      GXt_char1 = "";
      // Buffers for H008W4, which returns product code, company code and environment for the given
      // company.
      H008W4_A169ProCodigo = new long[1] ;
      H008W4_A1EmpCodigo = new long[1] ;
      H008W4_A451EmpAmbiente = new short[1] ;
      lblTxttitulo_Jsonclick = "";
      lblTxbiframedownload_Jsonclick = "";
      lblTxtcabecalho2_Jsonclick = "";
      lblTxtmensagem2_Jsonclick = "";
      bttBtngerarxml_Jsonclick = "";
      bttBtn_primeiro_Jsonclick = "";
      bttBtn_anterior_Jsonclick = "";
      bttBtn_proximo_Jsonclick = "";
      bttBtn_ultimo_Jsonclick = "";
      lblTextblock9_Jsonclick = "";
      lblTextblock6_Jsonclick = "";
      lblTextblock666_Jsonclick = "";
      lblTextblock11_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      lblTextblock3_Jsonclick = "";
      lblTextblock5_Jsonclick = "";
      lblTextblock4_Jsonclick = "";
      lblTextblock2_Jsonclick = "";
      bttBtnbuscar_Jsonclick = "";
      lblCt_dataini_Jsonclick = "";
      lblCt_datafim_Jsonclick = "";
      BackMsgLst = new msglist();
      LclMsgLst = new msglist();
      GrdcfeRow = new GXWebRow();
      subGrdcfe_Linesclass = "";
      GXCCtl = "";
      ROClassString = "";
      GrdcfeColumn = new GXWebColumn();
      // The LOGS data store defines no cursors, so pr_logs gets an empty buffer set.
      pr_logs = new DataStoreProvider(context, new pelnora073__logs(),
         new Object[][] {
         }
      );
      // The order of these buffer groups must match the cursor order in pelnora073__default (H008W2,
      // H008W3, H008W4). Inside each group the order must match the slot indexes that getResults
      // writes to.
      pr_default = new DataStoreProvider(context, new pelnora073__default(),
         new Object[][] {
             new Object[] {
            H008W2_A1189CFETotMntCreditoFiscal, H008W2_n1189CFETotMntCreditoFiscal, H008W2_A72CFETotMntTotRetido, H008W2_A57CFETotTipMoeda, H008W2_A74CFETotMntPagar, H008W2_A480CFEProcessamento, H008W2_A986CFENSU, H008W2_n986CFENSU, H008W2_A29CFEStatus, H008W2_A51CFERcpRazSocial,
            H008W2_A32CFEDatEmiss, H008W2_A28CFENumero, H008W2_A27CFESerie, H008W2_A26CFEtipo, H008W2_A1EmpCodigo
            }
            , new Object[] {
            H008W3_AGRDCFE_nRecordCount
            }
            , new Object[] {
            H008W4_A169ProCodigo, H008W4_A1EmpCodigo, H008W4_A451EmpAmbiente
            }
         }
      );
      AV91Pgmdesc = "Certificación Tradicional / Nuevo CFE";
      AV90Pgmname = "PELNORA073";
      // Today's date from the context; the 7-, 14- and 21-day filters count back from it and use
      // it as the inclusive upper bound.
      Gx_date = DateTimeUtil.Today( context);
      /* GeneXus formulas. */
      AV91Pgmdesc = "Certificación Tradicional / Nuevo CFE";
      AV90Pgmname = "PELNORA073";
      Gx_date = DateTimeUtil.Today( context);
      // The grid's amount column and the total-record and total-page fields start disabled, so
      // they are shown read-only.
      edtavCfetotmntpagargrid_Enabled = 0;
      edtavTotalregistros_Enabled = 0;
      edtavTotalpaginas_Enabled = 0;
   }
}
}
