/*
 * Builds and tears down the state of a GeneXus web page that works with filtered exchange-queue
 * rows. initialize gives every declared field a starting value, stamps today's date and the
 * program name and description, then hides or locks grid and form controls. cleanup closes
 * cursors, and closes the context's connections only when this page runs as the main program.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class brateren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Cursors are always closed; the context's connections are closed only when IsMain is
		/// true, so a page running inside another program's context leaves them open for that
		/// program.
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
		/// Strings start as "", dates as DateTime.MinValue, and objects and collections as new
		/// instances bound to the current context, so no field starts out null.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			// AV48SDTFiltrosFilaIntercambio is the filter object type that dp_tnuc055fila.execute
			// takes, and AV46SDTFilaIntercambioConsulta has the collection type that procedure
			// returns.
			AV48SDTFiltrosFilaIntercambio = new SdtSDTFiltrosFilaIntercambio(context);
			AV46SDTFilaIntercambioConsulta = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
			AV6BtnBaseHTML = "";
			AV29IntTipo = "";
			AV52VariaveisGlobais = new SdtVariaveisGlobais(context);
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
			AV22IntEmiEmpRuc = "";
			AV28IntRcpEmpRuc = "";
			AV25IntFchHoraCad = (DateTime)(DateTime.MinValue);
			AV26IntFchHoraExec = (DateTime)(DateTime.MinValue);
			AV49TipoDescricao = "";
			AV24IntEstado = "";
			AV8CFESerie = "";
			AV43ReenviarXML = "";
			AV15FiltroEstado = "";
			AV19FiltroTipo = "";
			Gx_date = DateTime.MinValue;
			AV57Pgmdesc = "";
			AV56Pgmname = "";
			hsh = "";
			AV18FiltroRUCEmisor = "";
			AV55FiltroRUCReceptor = "";
			AV17FiltroFechaInicial = DateTime.MinValue;
			AV16FiltroFechaFinal = DateTime.MinValue;
			AV51TotalRegistors = "";
			GXEncryptionTmp = "";
			AV45SDTBRead = new SdtSDTBread(context);
			// Unlike the other fields, this takes the live session from the context instead of a
			// new empty value.
			AV53WebSession = context.GetSession();
			AV35item = new SdtSDTFilaIntercambioConsulta_Item(context);
			AV13ErrorDsc = "";
			AV5AuxMsgConfirm = "";
			AV54auxRucExibicao = "";
			AV47SDTFilaIntercambioConsultaCount = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
			GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
			GXt_char2 = "";
			lblTxttitulo_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			bttBtnreenviarselecionados_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GrddadosColumn = new GXWebColumn();
			// The MinValue set above for Gx_date is replaced here with today's date from the
			// context, and the program description and name are filled in after their ""
			// placeholders.
			Gx_date = DateTimeUtil.Today( context);
			AV57Pgmdesc = "Reenvío de XML vía Intercambio";
			AV56Pgmname = "BRATEREN";
			Gx_date = DateTimeUtil.Today( context);
			AV57Pgmdesc = "Reenvío de XML vía Intercambio";
			AV56Pgmname = "BRATEREN";
			// Enabled = 0 makes a control read-only and Visible = 0 hides it; the IsFirst
			// checkbox, the session company code and the CFE type, series, number and attempts
			// columns are hidden, and the other listed row fields and totals are read-only.
			edtavTotalregistors_Enabled = 0;
			chkavIsfirst.Visible = 0;
			edtavEmpcodigosesion_Visible = 0;
			cmbavCfetipo.Visible = 0;
			edtavCfeserie_Visible = 0;
			edtavCfenumero_Visible = 0;
			edtavIntintentos_Visible = 0;
			edtavIntcodigo_Enabled = 0;
			edtavIntemiempruc_Enabled = 0;
			edtavIntempcodigo_Enabled = 0;
			edtavIntrcpempruc_Enabled = 0;
			edtavIntfchhoracad_Enabled = 0;
			edtavIntfchhoraexec_Enabled = 0;
			edtavTipodescricao_Enabled = 0;
			cmbavIntestado.Enabled = 0;
			edtavIntintentos_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			edtavReenviarxml_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}

}
