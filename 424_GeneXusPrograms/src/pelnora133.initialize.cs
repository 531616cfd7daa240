/*
 * Resets the fields of the pelnora133 web page partial class to starting values. Strings become
 * empty, dates become DateTime.MinValue, and collections, grid objects, message lists and web
 * controls become new instances, most of them bound to the current context. It then sets the
 * program name and description. Last, it hides one button and disables a set of input and grid
 * fields.
 */
using System;

using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.WebUtils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Utils;
using GXServiceLayer;
using GeneXus.Search;

namespace GeneXus.Programs
{
	public partial class pelnora133 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			AV38VariaveisGlobais = new SdtVariaveisGlobais( context);
			// AV40 and AV41 share the same element type and the "RepDiario" item name but are
			// separate instances, so filling or clearing one leaves the other untouched.
			AV40SDT_RepDiario_Manutencao = new GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario>( context, "RepDiario", "");
			AV59SDTChavesRepDiario = new GXBaseCollection<SdtSDTChavesRepDiario_SDTChavesRepDiarioItem>( context, "SDTChavesRepDiarioItem", "");
			AV41Count_SDT_RepDiario_Manutencao = new GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario>( context, "RepDiario", "");
			AV65Pgmname = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxbtitulo_Jsonclick = "";
			lblTxtmensagem_Jsonclick = "";
			lblTxtmensagem2_Jsonclick = "";
			GrdrepdiarioContainer = new GXWebGrid( context);
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblJsconfirm_Jsonclick = "";
			bttNovoestado_Jsonclick = "";
			lblJspadding_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV33GridEmiRuc = "";
			// DateTime.MinValue is the starting value for each date and datetime field here,
			// including the filter range and the current-time slots further down.
			AV35GridRptDtaAssinatura = DateTime.MinValue;
			AV66Pgmdesc = "";
			hsh = "";
			AV5RutRazSocial = "";
			AV61AuxFilDateInicial = DateTime.MinValue;
			AV62AuxFilDateFinal = DateTime.MinValue;
			AV24TotalRegistors = "";
			GXEncryptionTmp = "";
			AV63SDTBRead = new SdtSDTBread(context);
			// The session handle is read from the context once here and kept in a field, so later
			// members use this same session object.
			AV64WebSession = context.GetSession();
			AV31AtualDateTime = DateTime.MinValue;
			GXt_dtime5 = DateTime.MinValue;
			AV49BtnHTML = "";
			AV46RepDiario = new SdtSDT_RepDiario_Manutencao_RepDiario(context);
			AV60SDTChavesRepDiario_Item = new SdtSDTChavesRepDiario_SDTChavesRepDiarioItem(context);
			AV57auxMsg = "";
			AV12FilDateInicial = DateTime.MinValue;
			AV13FilDateFinal = DateTime.MinValue;
			GXt_char4 = "";
			// Built with the same element type and item name as AV40, so its contents can be moved
			// into that collection without conversion.
			GXt_objcol_SdtSDT_RepDiario_Manutencao_RepDiario7 = new GXBaseCollection<SdtSDT_RepDiario_Manutencao_RepDiario>( context, "RepDiario", "");
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTxtbtnnovoestado_Jsonclick = "";
			lblTxtajudanovoestado_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GrdrepdiarioRow = new GXWebRow();
			subGrdrepdiario_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GrdrepdiarioColumn = new GXWebColumn();
			// Both the description and the name are plain literals, so they stay the same for
			// every request that runs initialize.
			AV66Pgmdesc = "Reporte Diario";
			AV65Pgmname = "PELNORA133";
			AV66Pgmdesc = "Reporte Diario";
			AV65Pgmname = "PELNORA133";
			// A Visible value of 0 keeps this button out of the page until other code sets it
			// again.
			bttNovoestado_Visible = 0;
			// An Enabled value of 0 makes these fields display-only.
			edtavRutrazsocial_Enabled = 0;
			edtavGridemiruc_Enabled = 0;
			((GXWebControl)cmbavGridrptstatus).Enabled = 0;
			edtavGridrptdtaassinatura_Enabled = 0;
			edtavGridrptseq_Enabled = 0;
			edtavGridrptqtdcomprovantes_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}

	}
}
