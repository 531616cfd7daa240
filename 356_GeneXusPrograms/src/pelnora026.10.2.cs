/*
 * Prepares the pelnora026 web page's working state before it processes anything. Scalar fields
 * start as empty strings or DateTime.MinValue, and structured data objects and collections are
 * created against the shared context. The H004B arrays are one-row output buffers, which are
 * registered with the data store provider in cursor order so each database cursor writes into its
 * own set. The method ends by fixing the starting visibility and enabled state of many controls,
 * and in places a later assignment overrides an earlier one.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class pelnora026 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives the listed fields non-null starting values, so later code can compare or append to
		/// strings and add to collections without null checks. Apart from fetching the session
		/// handle, it reads nothing from the database or the request; it only builds objects and
		/// sets flags.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV48TelaAnterior = "";
			wcpOAV112pEmpRuc = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			// An empty property bag, created here so entries can be added to it later without
			// first checking for null.
			forbiddenHiddens = new GXProperties();
			// These structured data objects take the request context in their constructors, so
			// they share the same context as the rest of the page.
			AV64TNUC007RUT = new SdtTNUC007RUT(context);
			AV35PRD004SolicitaLicenca = new SdtPRD004SolicitaLicenca(context);
			AV32LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
			AV27ExibirBotao = "";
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
			// Date fields start at DateTime.MinValue, the lowest representable DateTime, instead
			// of holding a real calendar date.
			AV164gridEmpSucFechaVigencia = DateTime.MinValue;
			GXCCtl = "";
			AV17Excluir_Usu = "";
			AV16UsuNome = "";
			GXDecQS = "";
			// These three flags start as the literal "N", not as an empty string like most other
			// text fields here, so a comparison against "N" matches right away.
			AV152VincularEmpresaWL = "N";
			AV198EmpCasaPrincipal = "N";
			AV149VincularSucWL = "N";
			AV94EmpEmailSSL = "";
			AV223Pgmname = "";
			scmdbuf = "";
			// Each cursor buffer has a single element: the data layer places the current row's
			// value at index 0. The bool array beside it starts false for that same slot.
			H004B3_A40000GXC1 = new int[1] ;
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
			AV54VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV153txtAjudaWL = "";
			AV22SdtBread = new SdtSDTBread(context);
			// The session is taken from the context here, so this field refers to the session of
			// the request that owns this context.
			AV23WebSession = context.GetSession();
			H004B4_A156EmpRuc = new string[] {""} ;
			H004B4_A810EmpRazSocial = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV82EmpRazSocial = "";
			// An empty typed collection whose constructor is given the item type name; items are
			// added to it later, one SDT item at a time.
			AV168SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV171SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
			// An empty list of dates, distinct from the single date fields above.
			AV181EmpSucFechaVigenciaCollection = new GxSimpleCollection<DateTime>();
			AV196SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV19Window = new GXWindow();
			AV25TNUC007Certificados = new SdtTNUC007Certificados(context);
			AV72ErrorDsc = "";
			H004B5_A156EmpRuc = new string[] {""} ;
			H004B6_A1879MigSec = new long[1] ;
			H004B6_A1882MigRuc = new string[] {""} ;
			A1882MigRuc = "";
			AV190AuxEmpRazSocial = "";
			AV195MimeTypeEsperado = new GxSimpleCollection<string>();
			AV12TNUC007 = new SdtTNUC007(context);
			AV193WsvDireccionDorraViaWeb = "";
			AV192WsvDireccionDorraVia = "";
			AV234GXV25 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV68auxLongvarchar = "";
			H004B7_A156EmpRuc = new string[] {""} ;
			H004B7_A810EmpRazSocial = new string[] {""} ;
			H004B9_A40000GXC1 = new int[1] ;
			H004B9_n40000GXC1 = new bool[] {false} ;
			AV146Empresa = new SdtVariaveisGlobais_EmpresasItem(context);
			AV156AuxUsrChaveParceiro = "";
			AV108FilePath = "";
			// The file helper is rooted at the application's physical path, so relative file names
			// used with it resolve under that directory.
			AV99File = new GxFile(context.GetPhysicalPath());
			AV107Ext = "";
			AV110EmpLogoFile = "";
			AV109EmpRepImpLogoFile = "";
			AV111EmpWebLogoFile = "";
			// Image helper and resize-type objects, created with the context like the other
			// structured data types.
			GxImage = new SdtGxImage(context);
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			AV148EmptyRepEmiRuc = "";
			AV160SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
			H004B10_A169ProCodigo = new long[1] ;
			H004B10_A1EmpCodigo = new long[1] ;
			H004B10_A451EmpAmbiente = new short[1] ;
			H004B10_A1580EmpModComercial = new long[1] ;
			H004B10_n1580EmpModComercial = new bool[] {false} ;
			H004B10_A508EmpChaveParceiro = new string[] {""} ;
			H004B10_A1285EmpSucStatus = new short[1] ;
			H004B10_A1435EmpStatusLicenca = new string[] {""} ;
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			// A reusable item object paired with the collection created a few lines above.
			AV161SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
			// The cast to DateTime has no effect on the value, which is still DateTime.MinValue.
			AV187dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			AV158ModeloComercial = "";
			AV41ParDirArquivos = "";
			AV14TNUC008 = new SdtTNUC008(context);
			H004B11_A224ParCodigo = new long[1] ;
			H004B11_A1008ParWsvInvWeb = new long[1] ;
			H004B11_n1008ParWsvInvWeb = new bool[] {false} ;
			H004B12_A214WsvCodigo = new long[1] ;
			H004B12_A1000WsvDireccion = new string[] {""} ;
			H004B12_n1000WsvDireccion = new bool[] {false} ;
			A1000WsvDireccion = "";
			AV163newEmpSucFechaVigencia = DateTime.MinValue;
			AV169ErrorDescricao = "";
			GXt_char2 = "";
			H004B13_A1404UsrTipo = new string[] {""} ;
			H004B13_A24UsrNome = new string[] {""} ;
			H004B13_A491UsrCodigo = new long[1] ;
			A1404UsrTipo = "";
			A24UsrNome = "";
			H004B14_A1EmpCodigo = new long[1] ;
			H004B14_A1404UsrTipo = new string[] {""} ;
			H004B14_A24UsrNome = new string[] {""} ;
			H004B14_A491UsrCodigo = new long[1] ;
			H004B15_A1404UsrTipo = new string[] {""} ;
			H004B15_A1405UsrChaveParceiro = new string[] {""} ;
			H004B15_n1405UsrChaveParceiro = new bool[] {false} ;
			H004B15_A24UsrNome = new string[] {""} ;
			H004B15_A491UsrCodigo = new long[1] ;
			A1405UsrChaveParceiro = "";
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
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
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
			lblCertificadodeloittedorravia_Jsonclick = "";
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
			// A second file helper, rooted at the same physical path as the one created earlier.
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			lblTxbinfadicional_Jsonclick = "";
			lblTxbcasaprincipal_Jsonclick = "";
			lblTxbactivarwl_Jsonclick = "";
			lblTxtajudawl_Jsonclick = "";
			lblTxbcabecalho3_Jsonclick = "";
			lblTxtajudacodsuc_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock30_Jsonclick = "";
			bttBtnnewcoddgisuc_Jsonclick = "";
			subGrid2_Linesclass = "";
			Grid2Column = new GXWebColumn();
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
			subGrid3_Linesclass = "";
			Grid3Column = new GXWebColumn();
			lblTxbajudatpemiss_Jsonclick = "";
			lblTextblock35_Jsonclick = "";
			lblTextblock34_Jsonclick = "";
			lblTextblock33_Jsonclick = "";
			lblTbtpint1_Jsonclick = "";
			lblTxbajuda2_Jsonclick = "";
			lblTxbajuda_Jsonclick = "";
			lblTxbajuda5_Jsonclick = "";
			// Two independent message lists, each created empty, so messages added to one never
			// appear in the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Row objects for the three grids, created once here; the grid containers and column
			// objects were created earlier in this method.
			Grid3Row = new GXWebRow();
			ROClassString = "";
			Grid2Row = new GXWebRow();
			Grid1Row = new GXWebRow();
			// Each inner array is the output buffer set for one cursor of pelnora026__default, in
			// cursor order. Reordering, adding or removing an entry shifts every later cursor onto
			// the wrong buffers, so this list must change together with the cursor definitions.
			// Within an entry the order follows the selected columns, and each n-prefixed bool
			// array sits right after the value it marks as null.
			pr_default = new DataStoreProvider(context, new pelnora026__default(),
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
			// The embedded web component slot starts as a non-null placeholder object rather than
			// null.
			WebComp_Webcomp1 = new GeneXus.Http.GXNullWebComponent();
			// Replaces the empty program name set earlier with the literal "PELNORA026". It is
			// written again just below under the formulas heading, with the same text, so the
			// final value is unchanged.
			AV223Pgmname = "PELNORA026";
			/* GeneXus formulas. */
			AV223Pgmname = "PELNORA026";
			// The context's error code is set back to 0, so any later check of it starts from a
			// no-error state.
			context.Gx_err = 0;
			// Visible = 0 hides a control and Enabled = 0 makes it read-only. These are only
			// starting values, which later code may change.
			lblWizardpasso3_Visible = 0;
			edtavEmpcodigo_Visible = 0;
			edtavEmpcodigo_Enabled = 0;
			edtavEtapa_Enabled = 0;
			edtavEtapa_Visible = 0;
			edtavTotaletapas_Enabled = 0;
			edtavTotaletapas_Visible = 0;
			edtavUsunome_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			// The certificate-type combo box starts hidden, and it is also disabled further down.
			cmbavTpcertificado.Visible = 0;
			chkavTerminou.Visible = 0;
			chkavIspassarut.Visible = 0;
			// CSS is injected through a label caption. The marginBtnRight class gets 10px top,
			// 25px right, 15px bottom and 0px left margins.
			lblTxtcss_Caption = "<style>.marginBtnRight { margin: 10px 25px 15px 0px; }</style>";
			lblJs_Visible = 0;
			lblJs2_Visible = 0;
			lblTopojs_Visible = 0;
			// The delete-code button and the helper id, sequence and edit-flag fields start
			// hidden.
			bttDelcodigosuc_Visible = 0;
			edtavId_Visible = 0;
			edtavSeq_Visible = 0;
			// The grid date column is enabled here, but a later line in this method sets the same
			// property to 0. The later write wins, so the column leaves this method disabled.
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			// The isonce checkbox starts hidden, and it is also disabled at the end of the method.
			chkavIsonce.Visible = 0;
			// The grid's sequence, delete, edit and code columns start read-only.
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			// This overrides the earlier value of 1 for the same grid date column, so its final
			// starting state is disabled.
			edtavGridempsucfechavigencia_Enabled = 0;
			cmbavTpcertificado.Enabled = 0;
			// edtavUsrcodigo_Enabled was already set to 0 near the top of this block. Setting it
			// to 0 again leaves it disabled.
			edtavExcluir_usu_Enabled = 0;
			edtavUsrcodigo_Enabled = 0;
			// The d-prefixed fields start read-only. Their values, initialised above as empty
			// strings, can then be shown but not edited.
			edtavDempcodigo_Enabled = 0;
			edtavDempnomsucursal_Enabled = 0;
			edtavDempruc_Enabled = 0;
			edtavDempcoddgisucursal_Enabled = 0;
			edtavDstatuslicenca_Enabled = 0;
			edtavDempemailresponsavel_Enabled = 0;
			edtavDempchaveacesso_Enabled = 0;
			// The three checkboxes hidden earlier are now also disabled, so even if one of them is
			// made visible later, it stays non-editable until Enabled is set again.
			chkavTerminou.Enabled = 0;
			chkavIspassarut.Enabled = 0;
			chkavIsonce.Enabled = 0;
		}

	}
}
