/*
 * Prepares the renvivel003 web component before each request by putting every field into a known
 * state. Strings start empty, dates start at DateTime.MinValue, and SDT and message-list objects
 * are created fresh. Three cursor buffer sets (H00222, H00223, H00224) are allocated and
 * registered with a DataStoreProvider, so query results land in these arrays. Every edit and combo
 * control bound to the CFE and lot variables is then disabled. The form therefore only shows data
 * and does not take input through these fields.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Diagnostics;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class renvivel003 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Beyond resetting values, this method is the only place shown that builds pr_default.
		/// Cursor use must come after it.
		/// </summary>
		public override void initialize( )
		{
			AV23SDTCFE001 = new SdtSDTCFE001(context);
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// Starts as an empty property set for hidden values checked on post-back.
			forbiddenHiddens = new GXProperties();
			AV53CFEOrigemStr = "";
			GX_FocusControl = "";
			lblTextblock33_Jsonclick = "";
			lblTxtdadoslote_Jsonclick = "";
			lblTxtmaisinfo_Jsonclick = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXDecQS = "";
			// Two fields start with non-empty defaults: AV42CFETpoOperacion is 1 here, and
			// AV58CFESecretoProfesional is the string "0" a few lines below.
			AV42CFETpoOperacion = 1;
			AV44CFEAnulacao = "";
			AV56CFEEmpContriExonerado = "";
			AV55CFEIvaAlDia = "";
			AV58CFESecretoProfesional = "0";
			AV62CFEImp = "";
			AV71CFEMigradoInHouseSiNo = "";
			AV72StrCFEtipo = "";
			AV25CFESerie = "";
			// DateTime.MinValue stands for "no date" in all the date and date-time variables
			// below.
			AV28CFEPerDesde = DateTime.MinValue;
			AV29CFEPerHasta = DateTime.MinValue;
			AV30CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV26CFEDatEmiss = DateTime.MinValue;
			AV41CFEDtaVencimento = DateTime.MinValue;
			AV38CFEIdCompra = "";
			AV20CFECodigoSeguridad = "";
			AV43CFEExpClaVentaDsc = "";
			AV54CFEEnvIntentos = 0;
			AV75CFEFechaValor = DateTime.MinValue;
			AV46CFEInfAdicional = "";
			AV17LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			AV50LotToken = "";
			AV57CFEEmpNormaExoneracion = "";
			AV64CFEUsrNome = "";
			AV65FilEnvIntentos = 0;
			AV61CFEImpresora = "";
			AV70CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			hsh = "";
			AV5VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV34CFEExpClaVenta = "";
			GXt_char1 = "";
			scmdbuf = "";
			// The buffers for the first cursor, one slot per column. LotCFESerie and LotToken are
			// string arrays seeded with "" rather than left null.
			H00222_A143LotCFETipo = new short[1] ;
			H00222_A142LotCFESerie = new string[] {""} ;
			H00222_A141LotCFENumero = new int[1] ;
			H00222_A1EmpCodigo = new long[1] ;
			H00222_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
			H00222_A135LotIDReceptor = new long[1] ;
			H00222_A136LotSituacao = new short[1] ;
			H00222_A137LotToken = new string[] {""} ;
			H00222_A133LotCodigo = new long[1] ;
			A142LotCFESerie = "";
			A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
			A137LotToken = "";
			// The second cursor's nullable columns each get a paired bool array that receives the
			// column's null flag next to its value.
			H00223_A1131IctClaVenta = new string[] {""} ;
			H00223_A1133IctClaDetalle = new string[] {""} ;
			H00223_n1133IctClaDetalle = new bool[] {false} ;
			H00223_A1134IctClaGlosa = new string[] {""} ;
			H00223_n1134IctClaGlosa = new bool[] {false} ;
			H00223_A1132IctClaDescripcion = new string[] {""} ;
			H00223_n1132IctClaDescripcion = new bool[] {false} ;
			A1131IctClaVenta = "";
			A1133IctClaDetalle = "";
			A1134IctClaGlosa = "";
			A1132IctClaDescripcion = "";
			// The third cursor has null flags for CFENumero, CFESerie, CFEtipo and FilEnvIntentos.
			// The other columns have none.
			H00224_A846FilSequencial = new long[1] ;
			H00224_A28CFENumero = new int[1] ;
			H00224_n28CFENumero = new bool[] {false} ;
			H00224_A27CFESerie = new string[] {""} ;
			H00224_n27CFESerie = new bool[] {false} ;
			H00224_A26CFEtipo = new short[1] ;
			H00224_n26CFEtipo = new bool[] {false} ;
			H00224_A847FilTipoTarefa = new short[1] ;
			H00224_A1EmpCodigo = new long[1] ;
			H00224_A1567FilEnvIntentos = new long[1] ;
			H00224_n1567FilEnvIntentos = new bool[] {false} ;
			A27CFESerie = "";
			sStyleString = "";
			lblTxtcontriexonerado_Jsonclick = "";
			TempTags = "";
			lblTxtnormaexoneracion_Jsonclick = "";
			lblTxtcobranzapropia_Jsonclick = "";
			lblTxtivaaldia_Jsonclick = "";
			lblTxtsecprofesional_Jsonclick = "";
			lblTxtpgocuentas_Jsonclick = "";
			lblTxttpnum_Jsonclick = "";
			lblTxtusr_Jsonclick = "";
			lblTxtqtdintenvxml_Jsonclick = "";
			lblTxtimp_Jsonclick = "";
			lblTxtimp2_Jsonclick = "";
			lblTxtimp3_Jsonclick = "";
			lblTxtimp4_Jsonclick = "";
			lblTxbmigradoinhouse_Jsonclick = "";
			lblTxtlotsituacao_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			lblTxtlotcodigo_Jsonclick = "";
			lblTxtcfeidemissor_Jsonclick = "";
			lblTxtlotidreceptor_Jsonclick = "";
			lblTxtlottoken_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTxtcfecodigoseguridad_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTxtcfenumreferencia_Jsonclick = "";
			lblTxtexpclaventa_Jsonclick = "";
			lblTxtajudaexpclaventa_Jsonclick = "";
			lblTxtexpmodventa_Jsonclick = "";
			lblTxtexpviatransporte_Jsonclick = "";
			lblTxtcfetpooperacion_Jsonclick = "";
			lblTxtcfetiptranslado_Jsonclick = "";
			lblTbindcomprame_Jsonclick = "";
			lblTxtcfecodigoseguridad2_Jsonclick = "";
			lblTbfechavalor_Jsonclick = "";
			lblTxbinfadicional_Jsonclick = "";
			// Two separate message lists are created, kept apart as BackMsgLst and LclMsgLst.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV23SDTCFE001 = "";
			// The outer array is indexed by cursor number: 0 uses the H00222 buffers, 1 uses
			// H00223 and 2 uses H00224. Inside each group, the order of the arrays is the order in
			// which the provider fills them. Reordering an entry here without changing the cursor
			// helper would put columns into the wrong arrays.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new renvivel003__default(),
				new Object[][] {
					new Object[] {
					H00222_A143LotCFETipo, H00222_A142LotCFESerie, H00222_A141LotCFENumero, H00222_A1EmpCodigo, H00222_A138LotDtaHoraConsulta, H00222_A135LotIDReceptor, H00222_A136LotSituacao, H00222_A137LotToken, H00222_A133LotCodigo
					}
					, new Object[] {
					H00223_A1131IctClaVenta, H00223_A1133IctClaDetalle, H00223_n1133IctClaDetalle, H00223_A1134IctClaGlosa, H00223_n1134IctClaGlosa, H00223_A1132IctClaDescripcion, H00223_n1132IctClaDescripcion
					}
					, new Object[] {
					H00224_A846FilSequencial, H00224_A28CFENumero, H00224_n28CFENumero, H00224_A27CFESerie, H00224_n27CFESerie, H00224_A26CFEtipo, H00224_n26CFEtipo, H00224_A847FilTipoTarefa, H00224_A1EmpCodigo, H00224_A1567FilEnvIntentos,
					H00224_n1567FilEnvIntentos
					}
				}
			);
			// Clears any error code left on the shared context before the component runs.
			context.Gx_err = 0;
			// Setting Enabled to 0 on every bound edit (the _Enabled fields) and on every combo
			// (.Enabled) makes each control read-only. This covers the CFE fields and the lot
			// fields.
			edtavStrcfetipo_Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			edtavCaeid_Enabled = 0;
			edtavCfeperdesde_Enabled = 0;
			edtavCfeperhasta_Enabled = 0;
			edtavCfedathorassinatura_Enabled = 0;
			edtavCfedatemiss_Enabled = 0;
			edtavCfedtavencimento_Enabled = 0;
			cmbavCfemntbruto.Enabled = 0;
			cmbavCfefmapagamento.Enabled = 0;
			edtavCfeidcompra_Enabled = 0;
			edtavCfecodigoseguridad_Enabled = 0;
			edtavCfeorigemstr_Enabled = 0;
			edtavCfenumreferencia_Enabled = 0;
			edtavCfeexpclaventadsc_Enabled = 0;
			cmbavCfeexpmodventa.Enabled = 0;
			cmbavCfeexpviatransporte.Enabled = 0;
			cmbavCfetpooperacion.Enabled = 0;
			cmbavCfeanulacao.Enabled = 0;
			cmbavCfetiptranslado.Enabled = 0;
			cmbavCfeindcomprame.Enabled = 0;
			edtavCfeenvintentos_Enabled = 0;
			edtavCfefechavalor_Enabled = 0;
			edtavCfeinfadicional_Enabled = 0;
			cmbavLotsituacao.Enabled = 0;
			edtavLotdtahoraconsulta_Enabled = 0;
			edtavLotcodigo_Enabled = 0;
			edtavCfeidemissor_Enabled = 0;
			edtavLotidreceptor_Enabled = 0;
			edtavLottoken_Enabled = 0;
			cmbavCfeempcontriexonerado.Enabled = 0;
			edtavCfeempnormaexoneracion_Enabled = 0;
			cmbavCfecobranzapropia.Enabled = 0;
			cmbavCfeivaaldia.Enabled = 0;
			cmbavCfesecretoprofesional.Enabled = 0;
			cmbavCfepagocuentaterceros.Enabled = 0;
			cmbavCfetponumeracion.Enabled = 0;
			edtavCfeusrnome_Enabled = 0;
			edtavFilenvintentos_Enabled = 0;
			edtavCfeimpresora_Enabled = 0;
			cmbavCfeimp.Enabled = 0;
			edtavCfeimpcantidad_Enabled = 0;
			edtavCfedatassinatura_Enabled = 0;
			cmbavCfemigradoinhousesino.Enabled = 0;
		}

	}
}
