/*
 * Sets the starting state of the fenmero page's controls and handles cleanup at the end of a
 * request. initialize_properties runs init_default_properties first, then assigns fixed values:
 * empty click scripts, visibility, enabled and background flags, placeholder label captions, grid
 * settings and the form's caption and colours. The page reports that it does not support
 * single-page-app handling. cleanup flushes the output buffer, calls the cursor-closing hook, and
 * closes connections only when this object is the main one.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.XtendedCommerce;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description for fenmero.
	/// </summary>
	public partial class fenmero : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Assigns every starting value for the page's controls from constants, so the values it
		/// sets do not depend on earlier state.
		/// </summary>
		public override void initialize_properties( )
		{
			// Runs before the assignments below, so any field that init_default_properties also
			// sets ends up with the value assigned here.
			init_default_properties();
			edtavAcoes_Jsonclick = "";
			// The grid-column edit controls (Acoes, Cfestatusgrid, Totmntpagar, Cfetipogrid) get
			// -1 for visibility and background colour, while standalone controls use 1 for
			// visibility. The two values are kept distinct.
			edtavAcoes_Visible = -1;
			edtavCfestatusgrid_Jsonclick = "";
			edtavCfestatusgrid_Visible = -1;
			edtavTotmntpagar_Jsonclick = "";
			edtavTotmntpagar_Visible = -1;
			edtCFERcpRazSocial_Jsonclick = "";
			edtCFEDatEmiss_Jsonclick = "";
			edtCFENumero_Jsonclick = "";
			edtCFESerie_Jsonclick = "";
			cmbCFEProcessamento_Jsonclick = "";
			cmbCFEStatus_Jsonclick = "";
			cmbCFEtipo_Jsonclick = "";
			edtavCfetipogrid_Jsonclick = "";
			edtavCfetipogrid_Visible = -1;
			edtavCfenumreferencia_Jsonclick = "";
			// Only this label's visibility is set among the reference-number controls. The
			// matching edit field's visibility is set further down, next to the other filter
			// captions.
			lblTxbfilnumreferencia_Visible = 1;
			edtavCfenumerofim_Jsonclick = "";
			edtavCfenumero_Jsonclick = "";
			edtavCfenumero_Enabled = 1;
			edtavCfeserie_Jsonclick = "";
			edtavDatafim_Jsonclick = "";
			edtavDataini_Jsonclick = "";
			radavFildatemiass_Jsonclick = "";
			edtavCfetottipmoeda_Jsonclick = "";
			edtavCfetotmntpagarfinal_Jsonclick = "";
			edtavCfetotmntpagar_Jsonclick = "";
			edtavPdecodigo_Jsonclick = "";
			edtavPdeapodo_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			// The total-pages field starts with background 0, while the total-records field below
			// starts with 16777215, which equals 0xFFFFFF, the same value given to Form.Backcolor
			// at the end.
			edtavTotalpaginas_Backcolor = 0;
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			// All four pager buttons start enabled. Their look is set separately through the CSS
			// classes assigned further down.
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			edtavTotalregistors_Jsonclick = "";
			edtavTotalregistors_Backcolor = 16777215;
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			// Collapsing and row selection are both turned off for the grid.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			edtavAcoes_Enabled = 1;
			edtavAcoes_Backcolor = -1;
			edtavCfestatusgrid_Enabled = 1;
			edtavCfestatusgrid_Backcolor = -1;
			edtavCfestatusgrid_Columnclass = "";
			edtavTotmntpagar_Enabled = 1;
			edtavTotmntpagar_Backcolor = -1;
			edtCFERcpRazSocial_Backcolor = -1;
			edtCFEDatEmiss_Backcolor = -1;
			edtCFENumero_Backcolor = -1;
			edtCFESerie_Backcolor = -1;
			edtavCfetipogrid_Enabled = 1;
			edtavCfetipogrid_Backcolor = -1;
			// Two CSS class names separated by a space, so the grid gets both classes.
			subGrid1_Class = "Grid tab_master";
			// Every filter-summary table starts visible. These tables are the containers for the
			// "X" labels whose captions are set below.
			tblTablefiltrotipemiimportado_Visible = 1;
			tblTablefiltrotipemioffline_Visible = 1;
			tblTablefiltrotipemidigitacao_Visible = 1;
			tblTablefiltrotipemicbd_Visible = 1;
			tblTablefiltrotipemiws_Visible = 1;
			// Lead-in caption shown before the list of active filters.
			lblTxtdescfiltros_Caption = "Usted filtró por: ";
			tblTbldatapersonalizado_Visible = 1;
			tblTablefiltrodtafim_Visible = 1;
			tblTablefiltrodtaini_Visible = 1;
			tblTablefiltrosemana3_Visible = 1;
			tblTablefiltrosemana2_Visible = 1;
			tblTablefiltrosemana1_Visible = 1;
			tblTablefiltrodiacurso_Visible = 1;
			tblTablefiltrotpcuentaajena_Visible = 1;
			tblTablefiltrotpexportacion_Visible = 1;
			tblTablefiltrotpnotadebito_Visible = 1;
			tblTablefiltrotpnotacredito_Visible = 1;
			tblTablefiltrotpcontingencia_Visible = 1;
			tblTablefiltrotpnormal_Visible = 1;
			tblTablefiltrotpeboleta_Visible = 1;
			tblTablefiltrotperesguardo_Visible = 1;
			tblTablefiltrotperemito_Visible = 1;
			tblTablefiltrotpefactura_Visible = 1;
			tblTablefiltrotpeticket_Visible = 1;
			tblTablefiltronumref_Visible = 1;
			tblTablefiltromoeda_Visible = 1;
			tblTablefiltromntfim_Visible = 1;
			tblTablefiltromntini_Visible = 1;
			tblTablefiltrostac6_Visible = 1;
			tblTablefiltrostac5_Visible = 1;
			tblTablefiltrostac4_Visible = 1;
			tblTablefiltrostac3_Visible = 1;
			tblTablefiltrostac2_Visible = 1;
			tblTablefiltrostac_Visible = 1;
			tblTablefiltrost9_Visible = 1;
			tblTablefilinteracao_Visible = 1;
			tblTablefiltrost6_Visible = 1;
			tblTablefiltrost5_Visible = 1;
			tblTablefiltrost4_Visible = 1;
			tblTablefiltrost3_Visible = 1;
			tblTablefiltrost2_Visible = 1;
			tblTablefiltrost1_Visible = 1;
			tblTablefiltropde_Visible = 1;
			tblTablefiltronrofim_Visible = 1;
			tblTablefiltronroini_Visible = 1;
			tblTablefiltrotipo_Visible = 1;
			tblTablefiltroserie_Visible = 1;
			tblTablefiltrorcpnrodocumento_Visible = 1;
			tblTablefiltrorazsocial_Visible = 1;
			// Each filter label caption starts as its own control-style name, for example
			// "filMoedaText". These are placeholder values that other code would need to replace
			// before display.
			lblFilnumreferenciatext_Caption = "filNumReferenciaText";
			lblFilmoedatext_Caption = "filMoedaText";
			lblFilmntfimtext_Caption = "filMntFimText";
			lblFilmntinitext_Caption = "filMntIniText";
			lblFilpdetext_Caption = "filPdeText";
			lblFiltipotext_Caption = "filTipoText";
			lblFilserietext_Caption = "filSerieText";
			lblFilnrodoctext_Caption = "NroDocText";
			lblFilrazsocialtext_Caption = "RazSocialText";
			lblFilnrofimtext_Caption = "NroFimText";
			lblFilnroinitext_Caption = "NroIniText";
			lblFildatafimtext_Caption = "DtaFimText";
			lblFildatainitext_Caption = "filDtaIniText";
			lblFilemiimportadox_Caption = "filEmiImportadoX";
			lblFilemiofflinex_Caption = "filEmiOfflineX";
			lblFilemidigitacaox_Caption = "filEmiDigitacaoX";
			lblFilemicbdx_Caption = "filEmiCBDX";
			lblFilemiwsx_Caption = "filEmiWSX";
			lblFilnumreferenciax_Caption = "filNumReferenciaX";
			lblFilmoedax_Caption = "filMoedaX";
			lblFilmntfimx_Caption = "filMntFimX";
			lblFilmntinix_Caption = "filMntIniX";
			lblFiltpcuentaajenax_Caption = "filTpCuentaAjenaX";
			lblFiltpexportacionx_Caption = "filTpExportacionX";
			lblFiltpnotadebitox_Caption = "filTpNotaDebitoX";
			lblFiltpnotacreditox_Caption = "filTpNotaCreditoX";
			lblFiltpcontingenciax_Caption = "filTpContingenciaX";
			lblFiltpnormalx_Caption = "filTpNormalX";
			lblFiltpeboletax_Caption = "filTpeBoletaX";
			lblFiltperesguardox_Caption = "filTpeResguardoX";
			lblFiltperemitox_Caption = "filTpeRemitoX";
			lblFiltpefacturax_Caption = "filTpeFacturaX";
			lblFiltpeticketx_Caption = "filTpeTicketX";
			lblFiltipox_Caption = "filTipoX";
			lblFilseriex_Caption = "filSerieX";
			lblFilnrodocumentox_Caption = "filNroDocumentoX";
			lblFilrazsocialx_Caption = "filRazSocialX";
			lblFilnrofimx_Caption = "filNroFimX";
			lblFilnroinix_Caption = "filNroIniX";
			lblFilstatusacuse6x_Caption = "filStatusAcuse6X";
			lblFilstatusacuse5x_Caption = "filStatusAcuse5X";
			lblFilstatusacuse4x_Caption = "filStatusAcuse4X";
			lblFilstatusacuse3x_Caption = "filStatusAcuse3X";
			lblFilstatusacuse2x_Caption = "filStatusAcuse2X";
			lblFilstatusacusex_Caption = "filStatusAcuseX";
			lblFilinteracaox_Caption = "filInteracaoX";
			lblFilstatus9x_Caption = "filStatus9X";
			lblFilstatus6x_Caption = "filStatus6X";
			lblFilstatus5x_Caption = "filStatus5X";
			lblFilstatus4x_Caption = "filStatus4X";
			lblFilstatus3x_Caption = "filStatus3X";
			lblFilstatus2x_Caption = "filStatus2X";
			lblFilstatus1x_Caption = "filStatus1X";
			lblFilpdex_Caption = "filPdeX";
			lblFildatafimx_Caption = "filDtaFimX";
			lblFildatainix_Caption = "filDataIniX";
			lblFilsemana3x_Caption = "filSemana3X";
			lblFilsemana2x_Caption = "filSemana2X";
			lblFilsemanax_Caption = "filSemanaX";
			lblFildiacursox_Caption = "filDiaCursoX";
			lblTxthtml7_Caption = "txtHTML7";
			lblTxthtml6_Caption = "txtHTML6";
			lblTxthtml5_Caption = "txtHTML5";
			lblTxthtml4_Caption = "txtHTML4";
			lblTxthtml3_Caption = "txtHTML3";
			lblTxthtml2_Caption = "txtHTML2";
			lblTxthtml_Caption = "txtHTML";
			// The forward pair (ultimo, proximo) gets "paginacao_ativa" and the backward pair
			// (primeiro, anterior) gets "paginacao_inativa", even though all four were enabled
			// above.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			// Set through the control object's Enabled property, unlike most controls here, which
			// keep their flags in separate fields.
			cmbavPagatual.Enabled = 1;
			// Caption starts as a plain placeholder name, like the other label captions in this
			// method.
			lblEnviartodos_Caption = "EnviarTodos";
			edtavCfenumreferencia_Visible = 1;
			// Only the grid's width, border width and back-colour style are set here. The grid
			// class was assigned earlier.
			subGrid1_Width = 100;
			subGrid1_Borderwidth = 0;
			subGrid1_Backcolorstyle = 0;
			// The filter checkboxes get empty captions, so any text shown beside them has to come
			// from separate label controls.
			chkavFiltro_necessitainteracao.Caption = "";
			chkavFiltro_statuscfe9.Caption = "";
			chkavFiltro_statuscfe6.Caption = "";
			chkavFiltro_statuscfe5.Caption = "";
			chkavFiltro_statuscfe4.Caption = "";
			chkavFiltro_statuscfe3.Caption = "";
			chkavFiltro_statuscfe2.Caption = "";
			chkavFiltro_statuscfe1.Caption = "";
			chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "";
			chkavFiltro_tpcomprovante_exportacion_tela.Caption = "";
			chkavFiltro_tpcomprovante_notadebito_tela.Caption = "";
			chkavFiltro_tpcomprovante_notacredito_tela.Caption = "";
			chkavFiltro_tpcomprovante_contingencia_tela.Caption = "";
			chkavFiltro_tpcomprovante_normal_tela.Caption = "";
			chkavFiltro_tpcomprovante_eboleta_tela.Caption = "";
			chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "";
			chkavFiltro_tpcomprovante_eremito_tela.Caption = "";
			chkavFiltro_tpcomprovante_efactura_tela.Caption = "";
			chkavFiltro_tpcomprovante_eticket_tela.Caption = "";
			lblTxbtst1_Visible = 1;
			edtavCfepdeapodo_Jsonclick = "";
			edtavCfepdeapodo_Enabled = 1;
			edtavCfepdeapodo_Visible = 1;
			edtavCfepdecodigo_Jsonclick = "";
			edtavCfepdecodigo_Enabled = 1;
			edtavCfepdecodigo_Visible = 1;
			edtavEmpcodigo_Jsonclick = "";
			edtavEmpcodigo_Enabled = 1;
			edtavEmpcodigo_Visible = 1;
			lblTxtmsgcert_Caption = "txtMsgCert";
			lblTxtmsgdirxsd_Caption = "txtMsgDirXSD";
			lblTxtmensagem_Caption = "txtMensagem";
			// The grid starts with a row count of zero.
			subGrid1_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is 16777215, the same number used for the total-records background above.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Pantalla inicial del sistema";
		}

		/// <summary>
		/// Returning false opts this page out of single-page-app handling.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		#region GxWebStd implementation
		/// <summary>
		/// Empty: this page registers no dynamic events.
		/// </summary>
		public override void InitializeDynEvents( )
		{
		}

		/// <summary>
		/// Flushes buffered output first, then runs the cursor-closing hook, then closes
		/// connections only when IsMain is true.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				// Skipped when this object is not the main one, so connections stay open in that
				// case.
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Empty hook called from cleanup. This page has no cursors to close, so the call does
		/// nothing.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
		#endregion
	}
}
