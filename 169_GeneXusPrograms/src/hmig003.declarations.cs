/*
 * Holds the teardown and field setup for the hmig003 web component. cleanup releases open cursors,
 * and it releases the context's connections only when the component runs as the main program.
 * initialize gives every string field an empty value and builds the collections, grid, form and
 * session objects. It also wires the one-element result buffers of eight cursors into the
 * DataStoreProvider. Values fetched by those cursors land in the H00G7x arrays, where the
 * component reads them after each fetch. initialize also sets the starting visibility and enabled
 * state of several screen controls.
 */
using GeneXus.Configuration;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class hmig003 : GXWebComponent
	{
		#region Class Constructor
		public override void cleanup( )
		{
			CloseCursors();
			// IsMain marks a component that owns its context. When it is false, the connections
			// belong to the caller, so only the cursors are closed here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			// String fields start as empty strings rather than null.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV70Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV6collectionEmpRuc = new GxSimpleCollection<string>();
			A156EmpRuc = "";
			AV52collectionMigradasEmpRuc = new GxSimpleCollection<string>();
			A1882MigRuc = "";
			AV66errorDsc = "";
			AV29VariaveisGlobais = new SdtVariaveisGlobais(context);
			A24UsrNome = "";
			A486UsrEmail = "";
			AV49selectedEmpRuc = new GxSimpleCollection<string>();
			A810EmpRazSocial = "";
			AV21SDTWizardMigracion = new SdtSDTWizardMigracion(context);
			A508EmpChaveParceiro = "";
			GX_FocusControl = "";
			lblTxbmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTxbjavascript_Jsonclick = "";
			lblTxbjavascriptprincipal_Jsonclick = "";
			GridempresasContainer = new GXWebGrid( context);
			sStyleString = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV14gridEmpRuc = "";
			AV15gridRazaoSocial = "";
			AV55filtroEmpRuc = "";
			AV45TotalRegistors = "";
			GXEncryptionTmp = "";
			// The session object is taken from the context once, so every later use of
			// AV30websession goes to the same user session.
			AV30websession = context.GetSession();
			AV47SDTEmpresasMigracao = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "");
			AV48itemEmp = new SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem(context);
			GXt_char1 = "";
			// Each cursor output buffer is a one-element array. A fetch overwrites index 0 with
			// the current row's value, so the value holds only until the next fetch on that
			// cursor.
			H00G72_A491UsrCodigo = new long[1] ;
			H00G72_A24UsrNome = new string[] {""} ;
			H00G72_A486UsrEmail = new string[] {""} ;
			AV28usrNome = "";
			AV27usrEmail = "";
			// The temporary date-time starts at DateTime.MinValue, the value used here for an
			// empty date.
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV50itemEmpRuc = "";
			H00G73_A1879MigSec = new long[1] ;
			H00G73_A1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G73_n1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G73_A1883MigEstado = new short[1] ;
			H00G73_A1882MigRuc = new string[] {""} ;
			AV37EmpRuc = "";
			H00G74_A156EmpRuc = new string[] {""} ;
			H00G75_A1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G75_n1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G75_A1883MigEstado = new short[1] ;
			H00G75_A1882MigRuc = new string[] {""} ;
			H00G75_A1888MigTipo = new short[1] ;
			H00G75_A1879MigSec = new long[1] ;
			AV22SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
			H00G76_A156EmpRuc = new string[] {""} ;
			H00G76_A810EmpRazSocial = new string[] {""} ;
			H00G77_A169ProCodigo = new long[1] ;
			H00G77_A451EmpAmbiente = new short[1] ;
			H00G77_A156EmpRuc = new string[] {""} ;
			H00G77_A1EmpCodigo = new long[1] ;
			H00G77_A508EmpChaveParceiro = new string[] {""} ;
			AV23SDTWizardMigracion_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			GXt_objcol_SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem3 = new GXBaseCollection<SdtSDTEmpresasMigracao_SDTEmpresasMigracaoItem>( context, "SDTEmpresasMigracaoItem", "");
			H00G78_A156EmpRuc = new string[] {""} ;
			AV51itemMigEmpRuc = "";
			H00G79_A1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G79_n1904MigTodosDatosMigrados = new bool[] {false} ;
			H00G79_A1883MigEstado = new short[1] ;
			H00G79_A1888MigTipo = new short[1] ;
			H00G79_A1879MigSec = new long[1] ;
			H00G79_A1882MigRuc = new string[] {""} ;
			AV64rucsNaoAutorizados = new GxSimpleCollection<string>();
			AV61auxRuc = "";
			AV63SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
			AV62XMLRetorno = "";
			AV69SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
			AV65rutsVarchar = "";
			lblTxbcabecalho2_Jsonclick = "";
			bttSelecionatodos_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			GridempresasRow = new GXWebRow();
			subGridempresas_Linesclass = "";
			GXCCtl = "";
			ROClassString = "";
			GridempresasColumn = new GXWebColumn();
			// The outer array is matched to cursors by position: entry 0 feeds the H00G72 buffers,
			// entry 1 feeds H00G73, and so on through entry 7 for H00G79. Within each entry, the
			// buffers must keep the order in which the cursor's result reader fills them, or
			// values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.hmig003__default(),
				new Object[][] {
					new Object[] {
					H00G72_A491UsrCodigo, H00G72_A24UsrNome, H00G72_A486UsrEmail
					}
					, new Object[] {
					H00G73_A1879MigSec, H00G73_A1904MigTodosDatosMigrados, H00G73_n1904MigTodosDatosMigrados, H00G73_A1883MigEstado, H00G73_A1882MigRuc
					}
					, new Object[] {
					H00G74_A156EmpRuc
					}
					, new Object[] {
					H00G75_A1904MigTodosDatosMigrados, H00G75_n1904MigTodosDatosMigrados, H00G75_A1883MigEstado, H00G75_A1882MigRuc, H00G75_A1888MigTipo, H00G75_A1879MigSec
					}
					, new Object[] {
					H00G76_A156EmpRuc, H00G76_A810EmpRazSocial
					}
					, new Object[] {
					H00G77_A169ProCodigo, H00G77_A451EmpAmbiente, H00G77_A156EmpRuc, H00G77_A1EmpCodigo, H00G77_A508EmpChaveParceiro
					}
					, new Object[] {
					H00G78_A156EmpRuc
					}
					, new Object[] {
					H00G79_A1904MigTodosDatosMigrados, H00G79_n1904MigTodosDatosMigrados, H00G79_A1883MigEstado, H00G79_A1888MigTipo, H00G79_A1879MigSec, H00G79_A1882MigRuc
					}
				}
			);
			/* GeneXus formulas. */
			AV70Pgmname = "HMIG003";
			AV70Pgmname = "HMIG003";
			// The select-all button and its checkbox start hidden. The selected-count, grid RUC,
			// company name, total-records and total-pages fields start read-only. For Visible and
			// Enabled, 0 means off.
			bttSelecionatodos_Visible = 0;
			chkavIsselectedall.Visible = 0;
			edtavQtdselecionadas_Enabled = 0;
			edtavGridempruc_Enabled = 0;
			edtavGridrazaosocial_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
		#endregion
	}
}
