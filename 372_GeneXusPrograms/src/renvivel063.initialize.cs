/*
 * Part of the renvivel063 web page class: initialize resets the page state, and cleanup releases
 * resources. initialize empties the text fields and creates the structured data objects, the
 * reference collection, the grid, row and column objects and the message lists. It also takes the
 * session from the context and sets Gx_date to today and the program name. It then hides or
 * disables a fixed set of controls. cleanup closes cursors, and closes connections only when this
 * page is the main program.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using System.Xml.Serialization;
	using GeneXus.WebControls;
	using GeneXus.XML;
	using GeneXus.Http;
	using System.Web.SessionState;
	public partial class renvivel063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ends without ExitApp, so it releases only the cursors and, for a main page, the
		/// connections.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			wcpOAV27pCFESerie = "";
			wcpOAV42HashCFE = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV32SDTDIG002Saida = new SdtSDTDIG002Saida(context);
			Gx_date = DateTime.MinValue;
			AV31SDTDig001Saida = new SdtSDTDig001Saida(context);
			AV5SDTDIG002Entrada = new SdtSDTDIG002Entrada(context);
			AV33SDTDIG006Entrada = new SdtSDTDIG006Entrada(context);
			AV38VariaveisGlobais = new SdtVariaveisGlobais(context);
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV30RetornoIndGlobal = "";
			AV58isFirst = false;
			GridcfereferContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			AV24OrigemComprovante = "";
			AV72Pgmname = "";
			AV8CFESerie = "";
			AV7CFERcpRazSocial = "";
			AV11DataIni = DateTime.MinValue;
			AV10DataFim = DateTime.MinValue;
			AV22Mostrando1 = "";
			AV23Mostrando2 = "";
			AV37TotalRegistors = "";
			AV41SessionDig001Saida = "";
			// AV39WebSession holds the context's session object, which the page uses for its
			// session values.
			AV39WebSession = context.GetSession();
			AV34SessionDIG006 = "";
			AV54key = "";
			AV53auxSDTDIG002Saida = new SdtSDTDIG002Saida(context);
			AV55item = new SdtSDTDIG002Saida_CFEsItem(context);
			AV56item2 = new SdtSDTDIG002Saida_CFEsItem(context);
			// The reference collection starts empty with item name "Refer". Its items are the same
			// type that pcfe144 inspects and flags.
			AV46SDTCFERefer = new GXBaseCollection<SdtSDTCFERefer_Refer>( context, "Refer", "");
			AV45cfeItem = new SdtSDTDIG002Saida_CFEsItem(context);
			AV47CFERefer = new SdtSDTCFERefer_Refer(context);
			AV49txtensagem = "";
			AV29Retorno = "";
			AV43SessionOpcao = "";
			GXt_char5 = "";
			AV40Window = new GXWindow();
			lblTxbmensagem_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton19_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTxbtipocfe_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTborigemcfe_Jsonclick = "";
			lblTbrecpemissor_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			bttButton17_Jsonclick = "";
			bttButton18_Jsonclick = "";
			lblCt_dataini_Jsonclick = "";
			lblCt_datafim_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GridcfereferRow = new GXWebRow();
			subGridcferefer_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GridcfereferColumn = new GXWebColumn();
			// Today's date replaces the MinValue set above. Gx_date and AV72Pgmname are each
			// assigned twice with the same values.
			Gx_date = DateTimeUtil.Today( context);
			AV72Pgmname = "RENVIVEL063";
			Gx_date = DateTimeUtil.Today( context);
			AV72Pgmname = "RENVIVEL063";
			// Visible = 0 hides these input and helper controls on the page.
			cmbavPcfetipo.Visible = 0;
			edtavPcfeserie_Visible = 0;
			edtavPcfenumero_Visible = 0;
			edtavRetornoindglobal_Visible = 0;
			// This combo is both disabled and hidden.
			cmbavImportarreferenciar.Enabled = 0;
			cmbavImportarreferenciar.Visible = 0;
			chkavIsfirst.Visible = 0;
			// Enabled = 0 makes the grid column fields and the paging counters read-only, so users
			// see their values but can't edit them.
			edtavCtlempcodigo1_Enabled = 0;
			edtavCtlmotivo_Enabled = 0;
			cmbavCtlorigemcomprovante.Enabled = 0;
			cmbavCtlcfetipo1.Enabled = 0;
			edtavCtlcfeserie_Enabled = 0;
			edtavCtlcfenumero1_Enabled = 0;
			edtavCtlcfercprazsocial1_Enabled = 0;
			edtavCtlcfedatemiss1_Enabled = 0;
			cmbavCtlentestrespuesta.Enabled = 0;
			cmbavCtlcfestatus1.Enabled = 0;
			edtavCtlcfetotmntpagar1_Enabled = 0;
			edtavMostrando1_Enabled = 0;
			edtavMostrando2_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}

	}

}
