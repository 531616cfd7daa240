/*
 * Sets up the norvato web page captioned "CFE Recibidos", which holds a filter panel, a paged grid
 * named Grid1 and a row of buttons. init_default_properties gives each control field the internal
 * name that identifies it in the rendered page. initialize_properties picks the Blank theme, calls
 * init_default_properties, and then sets captions, visibility, enabled flags, colors and CSS
 * classes. initialize resets every working variable, builds the data provider for the page's
 * single query, and makes the grid columns and helper fields not enabled. InitializeDynEvents
 * registers the validation events, each of which carries vISVEIODAMESMATELA in and out, and
 * cleanup flushes output before it closes connections.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class norvato : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Maps every control field to its internal name. Controls bound to a variable get "v" plus
		/// the variable name in capitals, such as vENTRUCEMI, while labels, buttons, tables and
		/// sections use the control name in capitals. These strings must stay in step with the
		/// names used in the event metadata and in the rest of the page.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtmsg_Internalname = "TXTMSG";
			lblTxttitulo_Internalname = "TXTTITULO";
			divDivchamadapag_Internalname = "DIVCHAMADAPAG";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTxbfechainicial_Internalname = "TXBFECHAINICIAL";
			lblTxbfechafinal_Internalname = "TXBFECHAFINAL";
			// The filter inputs and combos start here and run down to vCFERECEBIDOORDENACAO,
			// followed by the search, respond and upload buttons.
			edtavEntrucemi_Internalname = "vENTRUCEMI";
			edtavEnteminomcomercial_Internalname = "vENTEMINOMCOMERCIAL";
			cmbavTipodtafiltro_Internalname = "vTIPODTAFILTRO";
			edtavDatainicial_Internalname = "vDATAINICIAL";
			edtavDatafinal_Internalname = "vDATAFINAL";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTbestadocfe_Internalname = "TBESTADOCFE";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			lblTxbctaterce_Internalname = "TXBCTATERCE";
			cmbavEntstatusacusedgi_Internalname = "vENTSTATUSACUSEDGI";
			cmbavEntestado_Internalname = "vENTESTADO";
			cmbavEntstatusrespuesta_Internalname = "vENTSTATUSRESPUESTA";
			edtavEntnsuini_Internalname = "vENTNSUINI";
			edtavEntnsufim_Internalname = "vENTNSUFIM";
			cmbavAuxentpagocuentaterceros_Internalname = "vAUXENTPAGOCUENTATERCEROS";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTxbsolorecel_Internalname = "TXBSOLORECEL";
			cmbavEnttipo_Internalname = "vENTTIPO";
			edtavEntserie_Internalname = "vENTSERIE";
			edtavEntnumero_Internalname = "vENTNUMERO";
			cmbavAuxentcobranzapropia_Internalname = "vAUXENTCOBRANZAPROPIA";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			cmbavCferecebidoordenacao_Internalname = "vCFERECEBIDOORDENACAO";
			bttBt_buscar_Internalname = "BT_BUSCAR";
			bttBtnresponder_Internalname = "BTNRESPONDER";
			bttBtnuploadcfeee_Internalname = "BTNUPLOADCFEEE";
			tblTable7_Internalname = "TABLE7";
			tblTable5_Internalname = "TABLE5";
			lblTxbrejeitartodos_Internalname = "TXBREJEITARTODOS";
			lblTxbconfirmartodos_Internalname = "TXBCONFIRMARTODOS";
			// From vACOESHTML down to vAUXENTESTRESPUESTA the names belong to the columns of
			// Grid1.
			edtavAcoeshtml_Internalname = "vACOESHTML";
			edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID";
			edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID";
			edtavEnttipogrid_Internalname = "vENTTIPOGRID";
			edtavEntseriegrid_Internalname = "vENTSERIEGRID";
			edtavEntnumerogrid_Internalname = "vENTNUMEROGRID";
			edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID";
			edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID";
			edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID";
			edtavTotmntpagar_Internalname = "vTOTMNTPAGAR";
			edtavEntnsugrid_Internalname = "vENTNSUGRID";
			edtavAcoes_Internalname = "vACOES";
			edtavEntestadogrid_Internalname = "vENTESTADOGRID";
			cmbavAuxenttipo_Internalname = "vAUXENTTIPO";
			cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID";
			edtavEntidemisor_Internalname = "vENTIDEMISOR";
			edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA";
			edtavEntemicorreo_Internalname = "vENTEMICORREO";
			edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL";
			edtavEmpruc_Internalname = "vEMPRUC";
			cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI";
			cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE";
			cmbavAuxentestrespuesta_Internalname = "vAUXENTESTRESPUESTA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			// Paging controls: the page-size combo, the total record count, the first, previous,
			// next and last buttons, the current-page combo and the total page count.
			cmbavMostrando2_Internalname = "vMOSTRANDO2";
			edtavTotalregistors_Internalname = "vTOTALREGISTORS";
			lblTextblock666_Internalname = "TEXTBLOCK666";
			tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
			divSection4_Internalname = "SECTION4";
			chkavIsveiodamesmatela_Internalname = "vISVEIODAMESMATELA";
			bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
			bttBtn_anterior_Internalname = "BTN_ANTERIOR";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			cmbavPagatual_Internalname = "vPAGATUAL";
			edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
			tblTable3_Internalname = "TABLE3";
			bttBtn_proximo_Internalname = "BTN_PROXIMO";
			bttBtn_ultimo_Internalname = "BTN_ULTIMO";
			tblTable1_Internalname = "TABLE1";
			divSection1_Internalname = "SECTION1";
			tblTable6_Internalname = "TABLE6";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable8_Internalname = "TABLE8";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			divDivbtnrodape_Internalname = "DIVBTNRODAPE";
			// vSTRSDTCAMPOSMARCADOS is a hidden text field, and initialize makes it not visible.
			edtavStrsdtcamposmarcados_Internalname = "vSTRSDTCAMPOSMARCADOS";
			lblTxtatualizar_Internalname = "TXTATUALIZAR";
			lblTxtjs_Internalname = "TXTJS";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Gives the page's controls their starting state. Internal names are assigned first,
		/// through init_default_properties, so that every control already has its identifier before
		/// its look is set.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Blank");
			init_default_properties( );
			// The checkbox gets an empty caption, and initialize later hides it and makes it not
			// enabled.
			chkavIsveiodamesmatela.Caption = "";
			cmbavAuxentestrespuesta_Jsonclick = "";
			// These combos and fields, down to Entestadogrid, get Visible 0, so their values
			// travel with each grid row without being shown.
			cmbavAuxentestrespuesta.Visible = 0;
			cmbavAuxentestsobre_Jsonclick = "";
			cmbavAuxentestsobre.Visible = 0;
			cmbavAuxentstatusacusedgi_Jsonclick = "";
			cmbavAuxentstatusacusedgi.Visible = 0;
			edtavEmpruc_Jsonclick = "";
			edtavEmpruc_Visible = 0;
			edtavEntcoddgisucursal_Jsonclick = "";
			edtavEntcoddgisucursal_Visible = 0;
			edtavEntemicorreo_Jsonclick = "";
			edtavEntemicorreo_Visible = 0;
			edtavEntidrespuesta_Jsonclick = "";
			edtavEntidrespuesta_Visible = 0;
			edtavEntidemisor_Jsonclick = "";
			edtavEntidemisor_Visible = 0;
			cmbavEntfrmvalidagrid_Jsonclick = "";
			cmbavEntfrmvalidagrid.Visible = 0;
			cmbavAuxenttipo_Jsonclick = "";
			cmbavAuxenttipo.Visible = 0;
			edtavEntestadogrid_Jsonclick = "";
			edtavEntestadogrid_Visible = 0;
			edtavAcoes_Jsonclick = "";
			// The shown columns, from Acoes through Entstatusacusedgigrid, take -1 here rather
			// than the 0 used for the hidden columns above.
			edtavAcoes_Visible = -1;
			edtavEntnsugrid_Jsonclick = "";
			edtavEntnsugrid_Visible = -1;
			edtavTotmntpagar_Jsonclick = "";
			edtavTotmntpagar_Visible = -1;
			edtavEntemirazsocialgrid_Jsonclick = "";
			edtavEntemirazsocialgrid_Visible = -1;
			edtavEntrutemigrid_Jsonclick = "";
			edtavEntrutemigrid_Visible = -1;
			edtavEntfchemisgrid_Jsonclick = "";
			edtavEntfchemisgrid_Visible = -1;
			edtavEntnumerogrid_Jsonclick = "";
			edtavEntnumerogrid_Visible = -1;
			edtavEntseriegrid_Jsonclick = "";
			edtavEntseriegrid_Visible = -1;
			edtavEnttipogrid_Jsonclick = "";
			edtavEnttipogrid_Visible = -1;
			edtavEntstatusrespuestagrid_Jsonclick = "";
			edtavEntstatusrespuestagrid_Visible = -1;
			edtavEntstatusacusedgigrid_Jsonclick = "";
			edtavEntstatusacusedgigrid_Visible = -1;
			edtavAcoeshtml_Jsonclick = "";
			// The respond and upload buttons start enabled and visible.
			bttBtnuploadcfeee_Enabled = 1;
			bttBtnuploadcfeee_Visible = 1;
			bttBtnresponder_Enabled = 1;
			bttBtnresponder_Visible = 1;
			cmbavCferecebidoordenacao_Jsonclick = "";
			cmbavAuxentcobranzapropia_Jsonclick = "";
			edtavEntnumero_Jsonclick = "";
			edtavEntserie_Jsonclick = "";
			cmbavEnttipo_Jsonclick = "";
			cmbavAuxentpagocuentaterceros_Jsonclick = "";
			edtavEntnsufim_Jsonclick = "";
			edtavEntnsuini_Jsonclick = "";
			cmbavEntstatusrespuesta_Jsonclick = "";
			cmbavEntestado_Jsonclick = "";
			cmbavEntstatusacusedgi_Jsonclick = "";
			edtavDatafinal_Jsonclick = "";
			edtavDatainicial_Jsonclick = "";
			cmbavTipodtafiltro_Jsonclick = "";
			edtavEnteminomcomercial_Jsonclick = "";
			edtavEntrucemi_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 16777215 is 0xFFFFFF, the largest 24-bit value, which is white when read as an RGB
			// color. The same value is used for the page-count field, the marked-fields field and
			// the form background.
			edtavTotalregistors_Backcolor = 16777215;
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = 16777215;
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			chkavIsveiodamesmatela.Enabled = 1;
			chkavIsveiodamesmatela.Visible = 1;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			cmbavAuxentestrespuesta.Enabled = 1;
			cmbavAuxentestsobre.Enabled = 1;
			cmbavAuxentstatusacusedgi.Enabled = 1;
			edtavEmpruc_Enabled = 1;
			edtavEntcoddgisucursal_Enabled = 1;
			edtavEntemicorreo_Enabled = 1;
			edtavEntidrespuesta_Enabled = 1;
			edtavEntidemisor_Enabled = 1;
			cmbavEntfrmvalidagrid.Enabled = 1;
			cmbavAuxenttipo.Enabled = 1;
			edtavEntestadogrid_Enabled = 1;
			// Only Entestadogrid, Entstatusrespuestagrid and Entstatusacusedgigrid have a
			// column-class field here, and each starts empty.
			edtavEntestadogrid_Columnclass = "";
			edtavAcoes_Enabled = 1;
			edtavAcoes_Backcolor = -1;
			edtavEntnsugrid_Enabled = 1;
			edtavEntnsugrid_Backcolor = -1;
			edtavTotmntpagar_Enabled = 1;
			edtavTotmntpagar_Backcolor = -1;
			edtavEntemirazsocialgrid_Enabled = 1;
			edtavEntemirazsocialgrid_Backcolor = -1;
			edtavEntrutemigrid_Enabled = 1;
			edtavEntrutemigrid_Backcolor = -1;
			edtavEntfchemisgrid_Enabled = 1;
			edtavEntfchemisgrid_Backcolor = -1;
			edtavEntnumerogrid_Enabled = 1;
			edtavEntnumerogrid_Backcolor = -1;
			edtavEntseriegrid_Enabled = 1;
			edtavEntseriegrid_Backcolor = -1;
			edtavEnttipogrid_Enabled = 1;
			edtavEnttipogrid_Backcolor = -1;
			edtavEntstatusrespuestagrid_Enabled = 1;
			edtavEntstatusrespuestagrid_Backcolor = -1;
			edtavEntstatusrespuestagrid_Columnclass = "";
			edtavEntstatusacusedgigrid_Enabled = 1;
			edtavEntstatusacusedgigrid_Backcolor = -1;
			edtavEntstatusacusedgigrid_Columnclass = "";
			edtavAcoeshtml_Enabled = 1;
			edtavAcoeshtml_Backcolor = -1;
			subGrid1_Header = "";
			// Grid1 is given two CSS classes at once, "Grid" and "tab_master".
			subGrid1_Class = "Grid tab_master";
			// initialize sets these two labels to Visible 0. The state the page shows depends on
			// which of the two methods assigns last.
			lblTxbconfirmartodos_Visible = 1;
			lblTxbrejeitartodos_Visible = 1;
			// The next and last buttons get paginacao_ativa, and the first and previous buttons
			// get paginacao_inativa, which is the split that fits the first page.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxttitulo_Caption = "txtTitulo";
			subGrid1_Width = 100;
			subGrid1_Sortable = 0;
			subGrid1_Backcolorstyle = 0;
			edtavStrsdtcamposmarcados_Backcolor = 16777215;
			edtavStrsdtcamposmarcados_Enabled = 1;
			edtavStrsdtcamposmarcados_Visible = 1;
			lblTxtmsg_Caption = "";
			edtavAcoeshtml_Visible = -1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// The text color 0 is 0x000000, which is black when read as RGB.
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			// The form caption has the same text that initialize stores in AV144Pgmdesc.
			Form.Caption = "CFE Recibidos";
		}

		/// <summary>
		/// Returning false tells the GXDataArea base that this page does not support single-page
		/// navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers metadata for each VALIDV_ event, and every event is written with two
		/// setEventMetadata calls under the same key. The first string opens the object with the
		/// handler and iparms but leaves it unclosed. The second adds oparms and the closing brace.
		/// The two halves form one valid object only if they are added in this order. Each event
		/// lists AV128isVeioDaMesmaTela, bound to the field vISVEIODAMESMATELA, as both an input
		/// and an output, so its value is sent with the validation and written back afterwards.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALIDV_DATAINICIAL","{handler:'Validv_Datainicial',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_DATAINICIAL",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_DATAFINAL","{handler:'Validv_Datafinal',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_DATAFINAL",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTSTATUSACUSEDGI","{handler:'Validv_Entstatusacusedgi',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTSTATUSACUSEDGI",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTESTADO","{handler:'Validv_Entestado',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTESTADO",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTSTATUSRESPUESTA","{handler:'Validv_Entstatusrespuesta',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTSTATUSRESPUESTA",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTTIPO","{handler:'Validv_Enttipo',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTTIPO",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_CFERECEBIDOORDENACAO","{handler:'Validv_Cferecebidoordenacao',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_CFERECEBIDOORDENACAO",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			// Besides the filter fields, three grid columns are validated too: Entfchemisgrid,
			// Auxenttipo and Entfrmvalidagrid.
			setEventMetadata("VALIDV_ENTFCHEMISGRID","{handler:'Validv_Entfchemisgrid',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTFCHEMISGRID",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_AUXENTTIPO","{handler:'Validv_Auxenttipo',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_AUXENTTIPO",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTFRMVALIDAGRID","{handler:'Validv_Entfrmvalidagrid',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTFRMVALIDAGRID",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_ENTEMICORREO","{handler:'Validv_Entemicorreo',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_ENTEMICORREO",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_AUXENTSTATUSACUSEDGI","{handler:'Validv_Auxentstatusacusedgi',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_AUXENTSTATUSACUSEDGI",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_AUXENTESTSOBRE","{handler:'Validv_Auxentestsobre',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_AUXENTESTSOBRE",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
			setEventMetadata("VALIDV_AUXENTESTRESPUESTA","{handler:'Validv_Auxentestrespuesta',iparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]");
			setEventMetadata("VALIDV_AUXENTESTRESPUESTA",",oparms:[{av:'AV128isVeioDaMesmaTela',fld:'vISVEIODAMESMATELA',pic:''}]}");
		}

		/// <summary>
		/// Releases the page's resources. The buffer is flushed first so that pending output is
		/// written before any connection is closed.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Context connections are closed only when IsMain is true; otherwise they are left
			// open for the owner of the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// This method has no body, so the call in cleanup closes nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to a known value. Strings get "" rather than null, dates get
		/// DateTime.MinValue, and each SDT or collection is created with the current context. It
		/// then builds the data provider and disables the controls that only show data.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The GXProperties instance is created empty and filled elsewhere.
			forbiddenHiddens = new GXProperties();
			// The flag starts false. Every validation event sends it in and returns it.
			AV128isVeioDaMesmaTela = false;
			AV130SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
			// DateTime.MinValue acts as the empty date-time value here. The same value starts the
			// filter dates AV42DataInicial and AV41DataFinal and the grid date AV53EntFchEmisGrid.
			AV126EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV108VariaveisGlobais = new SdtVariaveisGlobais(context);
			// AV97SDTCFERecebido, AV124SDTCFERecebido_Count and
			// GXt_objcol_SdtSDTCFERecebido_CFERecebido3 are all collections of the same item type
			// under the item name "CFERecebido".
			AV97SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			AV8auxBotoesHTML = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmsg_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			AV103StrSDTCamposMarcados = "";
			lblTxtatualizar_Jsonclick = "";
			lblTxtjs_Jsonclick = "";
			// The grid container, along with the column and row objects created further down, is
			// built once here and reused when Grid1 is rendered.
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV7AcoesHTML = "";
			AV65ENTStatusAcuseDGIGrid = "";
			AV67ENTStatusRespuestaGrid = "";
			AV70ENTTipoGrid = "";
			AV63EntSerieGrid = "";
			AV53EntFchEmisGrid = DateTime.MinValue;
			AV61EntRutEmiGrid = "";
			AV50EntEmiRazSocialGrid = "";
			AV107TotMntPagar = "";
			AV6Acoes = "";
			AV52EntEstadoGrid = "";
			AV54EntFrmValidaGrid = "";
			AV116EntEmiCorreo = "";
			AV112EmpRuc = "";
			AV26auxENTStatusAcuseDGI = "";
			AV20auxEntEstSobre = "";
			AV64ENTStatusAcuseDGI = "";
			// Unlike the other filter variables, AV51EntEstado starts at 5 rather than zero or
			// empty. The two payment combos below start at 0.
			AV51EntEstado = 5;
			AV133AuxEntPagoCuentaTerceros = 0;
			AV132auxEntCobranzaPropia = 0;
			AV144Pgmdesc = "";
			AV143Pgmname = "";
			hsh = "";
			AV60EntRucEmi = "";
			AV49ENTEmiNomComercial = "";
			AV42DataInicial = DateTime.MinValue;
			AV41DataFinal = DateTime.MinValue;
			AV62Entserie = "";
			AV106TotalRegistors = "";
			GXEncryptionTmp = "";
			AV96SDTBRead = new SdtSDTBread(context);
			// The ASP.NET session is captured once, during initialization. The class implements
			// IRequiresSessionState so that a session is available at this point.
			AV109WebSession = context.GetSession();
			// AV47EmpSucStatus starts at 1, not 0.
			AV47EmpSucStatus = 1;
			scmdbuf = "";
			// The query result buffers start as one-slot arrays holding "" or false, so they are
			// not null before the first fetch.
			H00ES2_A156EmpRuc = new string[] {""} ;
			H00ES2_A1518EmpVOCChave = new string[] {""} ;
			H00ES2_n1518EmpVOCChave = new bool[] {false} ;
			A156EmpRuc = "";
			A1518EmpVOCChave = "";
			AV43DBMS = "";
			AV72ErrorDsc = "";
			AV28auxHTML = "";
			// A single item object and the AV39CFE object are created up front, to be filled and
			// reused rather than left null.
			AV98SDTCFERecebido_Item = new SdtSDTCFERecebido_CFERecebido(context);
			AV32btnConfirmarLink = "";
			AV36btnRejeitarLink = "";
			// The collection of selected CFE items starts empty, with item name "CFE".
			AV100SDTEnt001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
			AV77idBtnCheck = "";
			AV78idBtnX = "";
			AV37captionBtnCheck = "";
			AV38captionBtnX = "";
			AV39CFE = new SdtSDTENT001Selecionadas_CFE(context);
			AV30auxVarchar = "";
			AV31btnConfirmarHTML = "";
			AV35btnRejeitarHTML = "";
			AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV34btnImprimirHTML = "";
			AV88LinkDownloadEE = "";
			AV33btnDownloadHTML = "";
			AV102StatusAceptacionUsuario = "";
			AV5auxEmpRuc = "";
			AV24auxENTRucEmi = "";
			AV25auxENTSerie = "";
			AV15auxENTEmiEmail = "";
			AV16auxENTEmiRazSocial = "";
			// A window object for the page is created here as well, along with the temporary
			// holders GXt_char1 and GXt_dtime4.
			AV110Window = new GeneXus.Application.GXWindow();
			GXt_char1 = "";
			AV9auxData6Meses = DateTime.MinValue;
			AV125AuxData = DateTime.MinValue;
			AV124SDTCFERecebido_Count = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			GXt_objcol_SdtSDTCFERecebido_CFERecebido3 = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "");
			AV136jsonFiltros = "";
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			lblTxttitulo_Jsonclick = "";
			lblTxbrejeitartodos_Jsonclick = "";
			lblTxbconfirmartodos_Jsonclick = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxbfechainicial_Jsonclick = "";
			lblTxbfechafinal_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTbestadocfe_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTxbctaterce_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTxbsolorecel_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			bttBt_buscar_Jsonclick = "";
			bttBtnresponder_Jsonclick = "";
			bttBtnuploadcfeee_Jsonclick = "";
			// Two separate message lists are kept: BackMsgLst and LclMsgLst.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			Grid1Row = new GXWebRow();
			ROClassString = "";
			GXCCtl = "";
			// Sets up the data provider for the one query this page runs. The arrays
			// H00ES2_A156EmpRuc, H00ES2_A1518EmpVOCChave and H00ES2_n1518EmpVOCChave receive its
			// columns, so their order here must match the column order of that query in
			// norvato__default. The n-prefixed bool array flags a null in the column beside it.
			pr_default = new DataStoreProvider(context, new norvato__default(),
				new Object[][] {
					new Object[] {
					H00ES2_A156EmpRuc, H00ES2_A1518EmpVOCChave, H00ES2_n1518EmpVOCChave
					}
				}
			);
			// Description and program name used to identify this page, NORVATO.
			AV144Pgmdesc = "CFE Recibidos";
			// AV144Pgmdesc and AV143Pgmname end up as "CFE Recibidos" and "NORVATO", the
			// description and name of this page.
			AV143Pgmname = "NORVATO";
			AV144Pgmdesc = "CFE Recibidos";
			AV143Pgmname = "NORVATO";
			// The context error code is reset to 0 before the page's work begins.
			context.Gx_err = 0;
			// The helper field, the two bulk-action labels and the checkbox are hidden, which
			// reverses the Visible 1 that initialize_properties gives them.
			edtavStrsdtcamposmarcados_Visible = 0;
			lblTxbrejeitartodos_Visible = 0;
			lblTxbconfirmartodos_Visible = 0;
			chkavIsveiodamesmatela.Visible = 0;
			// Every grid column, hidden or shown, is made not enabled so that the user cannot edit
			// row values.
			edtavAcoeshtml_Enabled = 0;
			edtavEntstatusacusedgigrid_Enabled = 0;
			edtavEntstatusrespuestagrid_Enabled = 0;
			edtavEnttipogrid_Enabled = 0;
			edtavEntseriegrid_Enabled = 0;
			edtavEntnumerogrid_Enabled = 0;
			edtavEntfchemisgrid_Enabled = 0;
			edtavEntrutemigrid_Enabled = 0;
			edtavEntemirazsocialgrid_Enabled = 0;
			edtavTotmntpagar_Enabled = 0;
			edtavEntnsugrid_Enabled = 0;
			edtavAcoes_Enabled = 0;
			edtavEntestadogrid_Enabled = 0;
			cmbavAuxenttipo.Enabled = 0;
			cmbavEntfrmvalidagrid.Enabled = 0;
			edtavEntidemisor_Enabled = 0;
			edtavEntidrespuesta_Enabled = 0;
			edtavEntemicorreo_Enabled = 0;
			edtavEntcoddgisucursal_Enabled = 0;
			edtavEmpruc_Enabled = 0;
			cmbavAuxentstatusacusedgi.Enabled = 0;
			cmbavAuxentestsobre.Enabled = 0;
			cmbavAuxentestrespuesta.Enabled = 0;
			// The total record count and total page count are also not enabled, although
			// initialize_properties left them enabled.
			edtavTotalregistors_Enabled = 0;
			// The checkbox, already hidden above, is made not enabled too. Its value therefore
			// moves only through the event parameters.
			chkavIsveiodamesmatela.Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
			edtavStrsdtcamposmarcados_Enabled = 0;
		}
	}

}
