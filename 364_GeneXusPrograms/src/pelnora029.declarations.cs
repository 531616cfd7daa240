/*
 * Sets up and tears down the state of a web page that lists system log entries. initialize gives
 * every string field an empty value and every collection, grid and message list a new instance. It
 * then fixes the program name, the description and today's date, and turns several grid and total
 * fields into read-only controls. cleanup closes open cursors, and it closes database connections
 * only when this instance owns its context.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Artech.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;
using GxClasses.Web;
namespace GeneXus.Programs {
	public partial class pelnora029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cursors are always closed here, but connections are closed only when IsMain is true, so
		/// a page that runs on a caller's context leaves the caller's connections open.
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
		/// Strings start empty and dates start at DateTime.MinValue, so later code can test for
		/// "not filled yet" without meeting null. Both log collections use the item name
		/// "SDTLogSistemaItem".
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The global-variables object and the log collection are bound to the same context as
			// the page.
			AV13VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV53SDTLogSistema = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "");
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
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV30TipoLogImg = "";
			AV45LogDtaHora = (DateTime)(DateTime.MinValue);
			AV47LogErrDescricao = "";
			AV33LogCfeSerie = "";
			AV48LogObj = "";
			AV60Pgmdesc = "";
			AV59Pgmname = "";
			AV20FilIniLogDtaHora = (DateTime)(DateTime.MinValue);
			AV21FilFimLogDtaHora = (DateTime)(DateTime.MinValue);
			AV8FilLogErrDescricao = "";
			AV56FilLogSerie = "";
			AV22TotalRegistors = "";
			GXEncryptionTmp = "";
			AV11SDTBRead = new SdtSDTBread(context);
			// The session handle is taken from the context once, here, and later code reuses it.
			AV10WebSession = context.GetSession();
			AV44itemLog = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			AV49LogRuc = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			GXt_objcol_SdtSDTLogSistema_SDTLogSistemaItem4 = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "");
			lblTxbcabecalho2_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTxberros_Jsonclick = "";
			lblTxbalertas_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTxbmensagens_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "";
			ROClassString = "";
			GXCCtl = "";
			GrddadosColumn = new GXWebColumn();
			// Gx_date ends as today's date instead of the MinValue set above. The description and
			// program name end as "Logs del sistema" and "PELNORA029". These three values are
			// assigned again in the formulas block with the same results.
			Gx_date = DateTimeUtil.Today( context);
			AV60Pgmdesc = "Logs del sistema";
			AV59Pgmname = "PELNORA029";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			AV60Pgmdesc = "Logs del sistema";
			AV59Pgmname = "PELNORA029";
			// Setting Enabled to 0 makes the sequence, CFE type, log type, total-records and
			// total-pages controls display-only. cmbavLogtipo is not created in this method, so it
			// must already hold an instance when initialize runs.
			edtavLogsequencial_Enabled = 0;
			edtavLogcfetipo_Enabled = 0;
			cmbavLogtipo.Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
			/* End function initialize */
		}
	}

}
