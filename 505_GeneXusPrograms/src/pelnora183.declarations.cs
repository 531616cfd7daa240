/*
 * Resets the web page's state and releases its resources for the PELNORA183 program, titled "Lista
 * de Tareas con Error". initialize brings every string, date and collection back to a known empty
 * value, creates the grid and web-form objects, and sets the status filters to "N". It then sets
 * the program name and description, disables the grid's display-only columns and hides the isFirst
 * checkbox. cleanup closes the cursors and closes the connections only when this page owns its
 * context.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Resorces;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Empty strings and DateTime.MinValue serve as the "no value" state for the filters and
		/// grid fields before any request data is applied.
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
			// Two separate empty item collections are created here, so filling one does not change
			// the other.
			AV5SDTNUC021 = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "");
			AV9CountSDTNUC021 = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "");
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			AV24isFirst = false;
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV14FilRuc = "";
			// The row status field and the status filter both start at "N", so the default filter
			// value is "N".
			AV16FilStatus = "N";
			AV13FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			AV12FilErrDesc = "";
			AV28Reenviar = "";
			AV21FiltroFilStatus = "N";
			AV43Pgmdesc = "";
			AV42Pgmname = "";
			hsh = "";
			AV20FiltroFilRUC = "";
			AV18FiltroFechaInicial = (DateTime)(DateTime.MinValue);
			AV17FiltroFechaFinal = (DateTime)(DateTime.MinValue);
			AV19FiltroFilEmailEnvio = "";
			AV34TotalRegistors = "";
			AV35VariaveisGlobais = new SdtVariaveisGlobais(context);
			GXEncryptionTmp = "";
			AV30SDTBRead = new SdtSDTBread(context);
			// Takes the session from the current context. The page reads and writes its state
			// through this object.
			AV6WebSession = context.GetSession();
			AV8BtnBaseHTML = "";
			AV25item = new SdtSDTNUC021_Item(context);
			AV31SDTFila_Email = new SdtSDTFila_Email(context);
			AV11FilEmailEnvio = "";
			GXt_char1 = "";
			AV7AuxMsgExcluir = "";
			AV38dataAux = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// A new filter object and an empty item collection are prepared here. Their types
			// match the input and output of the counting procedure.
			AV32SDTFiltrosTarefas = new SdtSDTFiltrosTarefas(context);
			GXt_objcol_SdtSDTNUC021_Item3 = new GXBaseCollection<SdtSDTNUC021_Item>( context, "Item", "");
			lblTxttitulo_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			bttBtnreprocessarselecionados_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GrddadosRow = new GXWebRow();
			subGrddados_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GrddadosColumn = new GXWebColumn();
			/* GeneXus formulas. */
			AV43Pgmdesc = "Lista de Tareas con Error";
			AV42Pgmname = "PELNORA183";
			AV43Pgmdesc = "Lista de Tareas con Error";
			AV42Pgmname = "PELNORA183";
			// With Enabled set to 0 these grid fields are output only, so users cannot edit the
			// listed task data, totals or page count.
			edtavTotalregistors_Enabled = 0;
			chkavIsfirst.Visible = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavFilsequencial_Enabled = 0;
			edtavFilruc_Enabled = 0;
			cmbavFilstatus.Enabled = 0;
			edtavFilfchhorejecucion_Enabled = 0;
			edtavFilerrdesc_Enabled = 0;
			edtavReenviar_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}

		/// <summary>
		/// Unlike the procedures, this cleanup does not call ExitApp. It only releases cursors and,
		/// when IsMain is set, the connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}

}
