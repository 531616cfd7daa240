/*
 * Sets the starting values of the pelnora196 web page's fields: strings empty, dates
 * DateTime.MinValue, and new collection, SDT, grid and message-list objects built from the current
 * context. It then sets today's date, the program description and name, and disables five
 * controls.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Http;
   using GeneXus.Utils;

   public partial class pelnora196 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Several objects below are constructed from context, so context must already be set when
      /// this runs.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // The page's log collection starts empty, with the same item type and name that
         // dp_tlog008count uses for its result.
         AV57SDTLogsIntercambio = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
         // Cleared here, then replaced with today's date near the end of the method.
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
         GrddadosContainer = new GeneXus.WebControls.GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV59DownloadXML = "";
         AV27LogDtaHora = (DateTime)(DateTime.MinValue);
         AV53LgIntEmiEmpRuc = "";
         AV55LgIntRcpEmpRuc = "";
         AV56LgIntTipo = "";
         AV52LgIntAcaoIntercambio = "";
         AV29LogErrDescricao = "";
         AV24LogCfeSerie = "";
         AV63FiltroAcaoIntercambio = "";
         AV65Pgmdesc = "";
         AV64Pgmname = "";
         AV10FilIniLogDtaHora = (DateTime)(DateTime.MinValue);
         AV9FilFimLogDtaHora = (DateTime)(DateTime.MinValue);
         AV12FilLogErrDescricao = "";
         AV50FiltroRUC = "";
         AV15FilLogSerie = "";
         AV46TotalRegistors = "";
         GXEncryptionTmp = "";
         AV47VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV42SDTBRead = new SdtSDTBread(context);
         // The session object is taken from the context rather than newly created.
         AV48WebSession = context.GetSession();
         AV51itemLogIntercambio = new SdtSDTLogsIntercambio_SDTLogsIntercambioItem(context);
         AV32LogRuc = "";
         AV58LgIntWsvURL = "";
         AV54LgIntFilaIntercambioEstado = "";
         AV60LgIntEnvioBucket = "";
         AV62LgIntEnvioPathName = "";
         AV61LgIntEnvioFilename = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         // A temporary collection of the same item type, kept separate from
         // AV57SDTLogsIntercambio.
         GXt_objcol_SdtSDTLogsIntercambio_SDTLogsIntercambioItem4 = new GXBaseCollection<SdtSDTLogsIntercambio_SDTLogsIntercambioItem>( context, "SDTLogsIntercambioItem", "");
         lblTxbcabecalho2_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         // Two separate message lists are created, so messages placed in one do not appear in the
         // other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         GrddadosRow = new GeneXus.WebControls.GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GeneXus.WebControls.GXWebColumn();
         // Today's date, the page description and the program name are assigned after the empty
         // defaults above and overwrite them; the next three lines assign the same values again.
         Gx_date = DateTimeUtil.Today( context);
         AV65Pgmdesc = "Logs do Intercambio";
         AV64Pgmname = "PELNORA196";
         Gx_date = DateTimeUtil.Today( context);
         AV65Pgmdesc = "Logs do Intercambio";
         AV64Pgmname = "PELNORA196";
         // Enabled = 0 disables the sequential-number, CFE type, log type, total-records and
         // total-pages controls.
         edtavLogsequencial_Enabled = 0;
         edtavLogcfetipo_Enabled = 0;
         cmbavLogtipo.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }

   }

}
