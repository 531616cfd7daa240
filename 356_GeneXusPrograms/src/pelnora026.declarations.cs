/*
 * Sets up and tears down the per-request state of the pelnora026 web panel, a GXDataArea that
 * keeps session state. initialize gives every field a starting value: strings become empty, dates
 * become DateTime.MinValue, and structured values, collections, grids, rows and columns get fresh
 * objects. It then binds three data store providers to this page's context, wiring the one-element
 * H004B* arrays in as the result buffers of the default store's cursors. Last, it sets the
 * starting Visible and Enabled flags of many controls. cleanup reverses the setup: it closes
 * cursors first, then closes connections only for the main object.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Messaging;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.SD.Common;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Web.Resources;
using GeneXus.Application;
using GeneXus.Web;
using GeneXus.Search;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Diagnostics;
using GeneXus.Controls.TreeView;
using GeneXus.Xml;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class pelnora026 : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			// Cursors are closed before any connection, so no open cursor is left on a connection
			// that is being closed.
			CloseCursors();
			// Connections on context are closed only when IsMain is true; otherwise cleanup leaves
			// them open after closing cursors.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// The body is empty, so the CloseCursors call in cleanup closes nothing for this class.
		/// </summary>
		protected override void CloseCursors( )
		{
		}

		/// <summary>
		/// Resets every field to a known starting state. The order of its parts matters: the H004B*
		/// arrays must exist before pr_default is built from them, and the control flags are set
		/// last.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as empty values rather than null, and the rest of the method follows
			// the same pattern for every string field it touches.
			wcpOAV48TelaAnterior = "";
			wcpOAV112pEmpRuc = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// A new, empty property set is created each time initialize runs, so no entries carry
			// over from an earlier run on the same object.
			forbiddenHiddens = new GXProperties();
			// Each structured value is built with the current context, so it is tied to this
			// request's context rather than shared.
			AV64TNUC007RUT = new SdtTNUC007RUT(context);
			AV35PRD004SolicitaLicenca = new SdtPRD004SolicitaLicenca(context);
			AV32LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
			AV27ExibirBotao = "";
			AV54VariaveisGlobais = new SdtVariaveisGlobais(context);
			A1404UsrTipo = "";
			A24UsrNome = "";
			A1405UsrChaveParceiro = "";
			A156EmpRuc = "";
			A1882MigRuc = "";
			AV195MimeTypeEsperado = new GxSimpleCollection<string>();
			AV14TNUC008 = new SdtTNUC008(context);
			AV12TNUC007 = new SdtTNUC007(context);
			A810EmpRazSocial = "";
			// Cleared here, but the formulas block near the end of initialize assigns the program
			// name to this same field, so that later value is the one left after the method
			// returns.
			AV224Pgmname = "";
			AV148EmptyRepEmiRuc = "";
			// The collection is created empty and carries the item type name given as its second
			// argument.
			AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			AV203VariaveisGlobaisSessao = new SdtVariaveisGlobais(context);
			AV193WsvDireccionDorraViaWeb = "";
			AV192WsvDireccionDorraVia = "";
			A1000WsvDireccion = "";
			AV25TNUC007Certificados = new SdtTNUC007Certificados(context);
			GXCCtlgxBlob = "";
			AV123cpBlob = "";
			AV98Blob = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			AV173id = "";
			bttDelcodigosuc_Jsonclick = "";
			lblJs_Jsonclick = "";
			lblJs2_Jsonclick = "";
			lblTopojs_Jsonclick = "";
			AV176isEdit = "";
			Grid3Container = new GXWebGrid( context);
			sStyleString = "";
			Grid2Container = new GXWebGrid( context);
			Grid1Container = new GXWebGrid( context);
			OldWebcomp1 = "";
			WebComp_Webcomp1_Component = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV166delCod = "";
			AV174edit = "";
			// DateTime.MinValue serves as the starting value for each date field in this method.
			AV164gridEmpSucFechaVigencia = DateTime.MinValue;
			AV17Excluir_Usu = "";
			AV16UsuNome = "";
			GXDecQS = "";
			// These four flags start with the non-empty values shown rather than an empty string,
			// so code that reads them before any input finds "N", or "S" for
			// AV202EmpPermiteEliminarDoc.
			AV152VincularEmpresaWL = "N";
			AV198EmpCasaPrincipal = "N";
			AV202EmpPermiteEliminarDoc = "S";
			AV149VincularSucWL = "N";
			AV94EmpEmailSSL = "";
			// Each H004B* array has exactly one element, so it holds a single row's column value
			// at a time; the provider built below writes into these same array objects.
			H004B3_A40000GXC1 = new int[1] ;
			// This bool array is created already holding false and is bound right after its int
			// partner in the same cursor entry of pr_default.
			H004B3_n40000GXC1 = new bool[] {false} ;
			AV44EmpRuc = "";
			AV116cpEmpNomSucursal = "";
			AV117cpEmpNomComercial = "";
			AV118cpEmpDomFiscal = "";
			AV119cpEmpDepartamento = "";
			AV120cpEmpCidade = "";
			AV121cpEmpTelefone = "";
			AV122cpEmpTelefone2 = "";
			AV184newEmpSucFechaVigencia2 = DateTime.MinValue;
			AV43EmpNomComercial = "";
			AV87EmpNomSucursal = "";
			AV88EmpDomFiscal = "";
			AV83EmpDepartamento = "";
			AV84EmpCidade = "";
			AV85EmpTelefone = "";
			AV86EmpTelefone2 = "";
			AV46EmpEmailResponsavel = "";
			AV127EmpSucEmlImpressao = "";
			AV124EmpEmiInfAdicional = "";
			AV183newEmpSucFechaVigencia1 = DateTime.MinValue;
			AV15UsuarioEmail = "";
			AV51EmpEmailSenha = "";
			AV90EmpEmailHost = "";
			AV91EmpEmailRemetente = "";
			AV129EmpChvLicenca = "";
			AV147dEmpNomSucursal = "";
			AV81dEmpRuc = "";
			AV154dStatusLicenca = "";
			AV79dEmpEmailResponsavel = "";
			AV80dEmpChaveAcesso = "";
			hsh = "";
			AV153txtAjudaWL = "";
			AV22SdtBread = new SdtSDTBread(context);
			// The session is taken from context when initialize runs, so it is the session of the
			// request being served.
			AV23WebSession = context.GetSession();
			H004B4_A156EmpRuc = new string[] {""} ;
			H004B4_A810EmpRazSocial = new string[] {""} ;
			AV82EmpRazSocial = "";
			AV171SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			AV181EmpSucFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
			AV196SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV19Window = new GXWindow();
			AV72ErrorDsc = "";
			H004B5_A156EmpRuc = new string[] {""} ;
			H004B6_A1879MigSec = new long[1] ;
			H004B6_A1882MigRuc = new string[] {""} ;
			AV190AuxEmpRazSocial = "";
			// An empty collection of GeneXus message objects, kept apart from the single message
			// object created on the next line.
			AV235GXV25 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV68auxLongvarchar = "";
			H004B7_A156EmpRuc = new string[] {""} ;
			H004B7_A810EmpRazSocial = new string[] {""} ;
			H004B9_A40000GXC1 = new int[1] ;
			H004B9_n40000GXC1 = new bool[] {false} ;
			AV146Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
			AV156AuxUsrChaveParceiro = "";
			AV108FilePath = "";
			// The file object is created relative to the application's physical path, as is
			// gxblobfileaux further down.
			AV99File = new GxFile( context.GetPhysicalPath());
			AV107Ext = "";
			AV110EmpLogoFile = "";
			AV109EmpRepImpLogoFile = "";
			AV111EmpWebLogoFile = "";
			GxImage = new SdtGxImage(context);
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			AV160SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			// These eight buffers make up the seventh cursor entry of pr_default, and must stay in
			// the same order as that entry's columns.
			H004B10_A169ProCodigo = new long[1] ;
			H004B10_A1EmpCodigo = new long[1] ;
			H004B10_A451EmpAmbiente = new short[1] ;
			H004B10_A1580EmpModComercial = new long[1] ;
			H004B10_n1580EmpModComercial = new bool[] {false} ;
			H004B10_A508EmpChaveParceiro = new string[] {""} ;
			H004B10_A1285EmpSucStatus = new short[1] ;
			H004B10_A1435EmpStatusLicenca = new string[] {""} ;
			AV161SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			AV187dataUltimaConsultaLicenca = DateTime.MinValue;
			AV158ModeloComercial = "";
			AV41ParDirArquivos = "";
			// Each of the cursors H004B11 through H004B15 has its own buffer arrays, even where
			// column names such as UsrTipo, UsrNome and UsrCodigo repeat, so reading one cursor
			// never overwrites another's results.
			H004B11_A224ParCodigo = new long[1] ;
			H004B11_A1008ParWsvInvWeb = new long[1] ;
			H004B11_n1008ParWsvInvWeb = new bool[] {false} ;
			H004B12_A214WsvCodigo = new long[1] ;
			H004B12_A1000WsvDireccion = new string[] {""} ;
			H004B12_n1000WsvDireccion = new bool[] {false} ;
			AV163newEmpSucFechaVigencia = DateTime.MinValue;
			AV169ErrorDescricao = "";
			GXt_char2 = "";
			H004B13_A1404UsrTipo = new string[] {""} ;
			H004B13_A24UsrNome = new string[] {""} ;
			H004B13_A491UsrCodigo = new long[1] ;
			H004B14_A1EmpCodigo = new long[1] ;
			H004B14_A1404UsrTipo = new string[] {""} ;
			H004B14_A24UsrNome = new string[] {""} ;
			H004B14_A491UsrCodigo = new long[1] ;
			H004B15_A1404UsrTipo = new string[] {""} ;
			H004B15_A1405UsrChaveParceiro = new string[] {""} ;
			H004B15_n1405UsrChaveParceiro = new bool[] {false} ;
			H004B15_A24UsrNome = new string[] {""} ;
			H004B15_A491UsrCodigo = new long[1] ;
			lblTxttitulonovaempresa_Jsonclick = "";
			lblWizardpasso1_Jsonclick = "";
			lblWizardpasso2_Jsonclick = "";
			lblWizardpasso3_Jsonclick = "";
			lblWizardpasso5_Jsonclick = "";
			lblWizardpasso6_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblTxtcss_Jsonclick = "";
			lblTxbcabecalhofinal_Jsonclick = "";
			bttBtnlicenciar_Jsonclick = "";
			bttButton5_Jsonclick = "";
			lblTextblock28_Jsonclick = "";
			lblTextblock23_Jsonclick = "";
			lblTextblock24_Jsonclick = "";
			lblTextblock25_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock26_Jsonclick = "";
			lblTextblock27_Jsonclick = "";
			lblTxbcabecalho10_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttButton4_Jsonclick = "";
			lblTxbcabecalho9_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			lblTxbstatuslicenca_Jsonclick = "";
			lblTextblock1xll_Jsonclick = "";
			lblTextblock2l_Jsonclick = "";
			lblTextblock3l_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock6l_Jsonclick = "";
			bttButton1l_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTxbcabecalho8_Jsonclick = "";
			lblCertificadoixdaveldorravia_Jsonclick = "";
			lblTxbcabecalhocadastroempresa_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock22_Jsonclick = "";
			lblTxbdomfiscal_Jsonclick = "";
			lblTxbcidade2_Jsonclick = "";
			lblTxbcidade_Jsonclick = "";
			lblTxbtelefone_Jsonclick = "";
			lblTxbtelefone2_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTxtajudaemailrepimpressa_Jsonclick = "";
			lblTextblock21_Jsonclick = "";
			// A second file object with the same physical-path base as AV99File, kept as a
			// separate instance.
			gxblobfileaux = new GxFile( context.GetPhysicalPath());
			lblTxbinfadicional_Jsonclick = "";
			lblTxbcasaprincipal_Jsonclick = "";
			lblTxbpermiteeliminardoc_Jsonclick = "";
			lblTxtajudapermiteeliminardoc_Jsonclick = "";
			lblTxbactivarwl_Jsonclick = "";
			lblTxtajudawl_Jsonclick = "";
			lblTxbcabecalho3_Jsonclick = "";
			lblTxtajudacodsuc_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock30_Jsonclick = "";
			bttBtnnewcoddgisuc_Jsonclick = "";
			lblTxbcabecalhocadastrorut_Jsonclick = "";
			lblTxbrut_Jsonclick = "";
			lblTxbrut4_Jsonclick = "";
			lblTxtemprazsocial_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTxbdomfiscal2_Jsonclick = "";
			lblTxbcidade3_Jsonclick = "";
			lblTxbcidade4_Jsonclick = "";
			lblTxbtelefone3_Jsonclick = "";
			lblTxbtelefone4_Jsonclick = "";
			lblTxtgirmonemissor_Jsonclick = "";
			lblTxbempemailresponsavelrut_Jsonclick = "";
			lblTxbsite_Jsonclick = "";
			lblTxbempcontriexonerado_Jsonclick = "";
			lblTxbempnormaexoneracion_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxbempresnumero_Jsonclick = "";
			lblTxbempresano_Jsonclick = "";
			lblTextblock29_Jsonclick = "";
			lblTxbactivarwl2_Jsonclick = "";
			lblTxtajudawl2_Jsonclick = "";
			lblTxbactivarwl3_Jsonclick = "";
			lblTxbcabecalho4_Jsonclick = "";
			lblTxtajudacodsuc2_Jsonclick = "";
			lblTextblock31_Jsonclick = "";
			lblTextblock32_Jsonclick = "";
			bttBtnnewcoddgisuc2_Jsonclick = "";
			lblTxbajudatpemiss_Jsonclick = "";
			lblTextblock35_Jsonclick = "";
			lblTextblock34_Jsonclick = "";
			lblTextblock33_Jsonclick = "";
			lblTbtpint1_Jsonclick = "";
			lblTxbajuda2_Jsonclick = "";
			lblTxbajuda_Jsonclick = "";
			lblTxbajuda5_Jsonclick = "";
			// Two separate message lists are created, so messages added to one do not appear in
			// the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Grid3Row = new GXWebRow();
			subGrid3_Linesclass = "";
			ROClassString = "";
			Grid2Row = new GXWebRow();
			subGrid2_Linesclass = "";
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			Grid2Column = new GXWebColumn();
			Grid3Column = new GXWebColumn();
			// The dashboards and logs stores are given empty buffer lists, so none of this class's
			// fields are bound to cursor results from them.
			pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(context, new pelnora026__dashboards(),
				 new Object[][]{ }
			);
			pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new pelnora026__logs(),
				 new Object[][]{ }
			);
			// Each inner array is the result buffer for one cursor of pelnora026__default, in cursor
			// order. The provider keeps these exact array objects, so results land in the H004B*
			// fields created above. Reordering entries, or replacing any of those arrays after
			// this call, makes reads go to the wrong field or to an array no longer bound.
			this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new pelnora026__default(),
				new Object[][] {
					new Object[] {
					H004B3_A40000GXC1, H004B3_n40000GXC1
					}
					, new Object[] {
					H004B4_A156EmpRuc, H004B4_A810EmpRazSocial
					}
					, new Object[] {
					H004B5_A156EmpRuc
					}
					, new Object[] {
					H004B6_A1879MigSec, H004B6_A1882MigRuc
					}
					, new Object[] {
					H004B7_A156EmpRuc, H004B7_A810EmpRazSocial
					}
					, new Object[] {
					H004B9_A40000GXC1, H004B9_n40000GXC1
					}
					, new Object[] {
					H004B10_A169ProCodigo, H004B10_A1EmpCodigo, H004B10_A451EmpAmbiente, H004B10_A1580EmpModComercial, H004B10_n1580EmpModComercial, H004B10_A508EmpChaveParceiro, H004B10_A1285EmpSucStatus, H004B10_A1435EmpStatusLicenca
					}
					, new Object[] {
					H004B11_A224ParCodigo, H004B11_A1008ParWsvInvWeb, H004B11_n1008ParWsvInvWeb
					}
					, new Object[] {
					H004B12_A214WsvCodigo, H004B12_A1000WsvDireccion, H004B12_n1000WsvDireccion
					}
					, new Object[] {
					H004B13_A1404UsrTipo, H004B13_A24UsrNome, H004B13_A491UsrCodigo
					}
					, new Object[] {
					H004B14_A1EmpCodigo, H004B14_A1404UsrTipo, H004B14_A24UsrNome, H004B14_A491UsrCodigo
					}
					, new Object[] {
					H004B15_A1404UsrTipo, H004B15_A1405UsrChaveParceiro, H004B15_n1405UsrChaveParceiro, H004B15_A24UsrNome, H004B15_A491UsrCodigo
					}
				}
			);
			// The web component slot starts as a GXNullWebComponent instance rather than null,
			// alongside the empty OldWebcomp1 and WebComp_Webcomp1_Component values set earlier.
			WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
			/* GeneXus formulas. */
			AV224Pgmname = "PELNORA026";
			// From here on, 0 hides a control or makes it read-only. Controls not named keep
			// whatever defaults they already have.
			lblWizardpasso3_Visible = 0;
			edtavEmpcodigo_Visible = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavEtapa_Enabled = 0;
			edtavEtapa_Visible = 0;
			edtavTotaletapas_Enabled = 0;
			edtavTotaletapas_Visible = 0;
			edtavUsunome_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			// The combo box and the check boxes are objects whose Visible and Enabled properties
			// are set directly, unlike the edit fields, which use separate integer fields.
			cmbavTpcertificado.Visible = 0;
			chkavTerminou.Visible = 0;
			chkavIspassarut.Visible = 0;
			// The caption is a style element defining the marginBtnRight class with its margins.
			// Placing it in a label caption carries the CSS rule along with the page.
			lblTxtcss_Caption = "<style>.marginBtnRight { margin: 10px 25px 15px 0px; }</style>";
			lblJs_Visible = 0;
			lblJs2_Visible = 0;
			lblTopojs_Visible = 0;
			bttDelcodigosuc_Visible = 0;
			edtavId_Visible = 0;
			edtavSeq_Visible = 0;
			// This enable is overridden further down, where the same field is set to 0 again.
			// Because the later assignment wins, the grid date field is disabled when initialize
			// returns.
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			chkavIsonce.Visible = 0;
			// From here the grid and detail fields are made read-only. edtavUsrcodigo_Enabled is
			// set to 0 both here and earlier, which leaves the same result.
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			edtavGridempsucfechavigencia_Enabled = 0;
			cmbavTpcertificado.Enabled = 0;
			edtavExcluir_usu_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			edtavDempcodigo_Enabled = 0;
			edtavDempnomsucursal_Enabled = 0;
			edtavDempruc_Enabled = 0;
			edtavDempcoddgisucursal_Enabled = 0;
			edtavDstatuslicenca_Enabled = 0;
			edtavDempemailresponsavel_Enabled = 0;
			edtavDempchaveacesso_Enabled = 0;
			// These three check boxes were already hidden above; here they are also disabled, so
			// they stay read-only if code elsewhere makes them visible again.
			chkavTerminou.Enabled = 0;
			chkavIspassarut.Enabled = 0;
			chkavIsonce.Enabled = 0;
		}

	}
}
