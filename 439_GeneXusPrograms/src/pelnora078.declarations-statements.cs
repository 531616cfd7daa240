/*
 * Sets every field of the emission-point data page to its starting state before the page handles a
 * request. Strings are cleared, dates are set to DateTime.MinValue, and the page's collections,
 * structured objects, grid and form objects are created. One-slot buffers are allocated for nine
 * default data-store queries and passed to a DataStoreProvider in query order. Before it returns,
 * several fields are hidden and many inputs are made read-only. Two helper classes, for the
 * DASHBOARDS and LOGS data stores, define no cursors, so their providers get empty buffer lists.
 */
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class pelnora078 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives every field a known value so later page code never sees an uncreated collection,
		/// buffer or control object. The DataStoreProvider calls need the H009Q* arrays to exist
		/// first, which is why they are built before the providers.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV50pModo = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Mode starts as the literal "INS". The mode combo that could show it is hidden and
			// disabled at the end of this method, so the user cannot change it here.
			AV17Modo = "INS";
			// The collection gets the live context and the "SDTEmpUsuario" type name along with
			// its element type, so it can build and serialize its items.
			AV34SDTEmpUsuarioCollection = new GXBaseCollection<SdtSDTEmpUsuario>( context, "SDTEmpUsuario", "");
			A563EmpNomSucursal = "";
			AV81ConsumoHash = "";
			AV92Pgmname = "";
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV19PdeMacAddress = "";
			AV20PdeIP = "";
			// DateTime is a value type and cannot be left null, so DateTime.MinValue is the blank
			// value used for every date field in this method.
			AV27PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
			AV36SessionName = "";
			GXKey = "";
			forbiddenHiddens = new GXProperties();
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXEncryptionTmp = "";
			AV41TNUC026 = new SdtTNUC026(context);
			AV64EmptyDate = (DateTime)(DateTime.MinValue);
			AV59SDTNUC026 = new SdtSDTNUC026(context);
			AV57PdeHTML = "";
			AV88CollectionEmpCodigo = new GxSimpleCollection<long>();
			A508EmpChaveParceiro = "";
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			AV23PdeEstadoClasse = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			// Apart from the mode string, this is the only working value that starts at something
			// other than a blank, zero or MinValue: the state starts at 1.
			AV21PdeEstado = 1;
			lblTxthtml_Jsonclick = "";
			GrdempresasContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV30gridExcluir = "";
			AV74gridEmpNomSucursal = "";
			GXDecQS = "";
			AV67PdeEmissaoOffline = "";
			AV93Pgmdesc = "";
			hsh = "";
			AV18PdeNome = "";
			AV15PdeApodo = "";
			AV22PdeEstadoDsc = "";
			AV71lblAtualizacaoAutomatica = "";
			AV76PdeNomeMaquina = "";
			AV77PdeSOInstalado = "";
			AV78PdeNETInstalado = "";
			AV26PdeFchHorCreacion = (DateTime)(DateTime.MinValue);
			AV65PdeVersao = "";
			AV66PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
			AV12SDTBRead = new SdtSDTBread(context);
			// Takes the session from the current context. The class implements
			// IRequiresSessionState, so ASP.NET supplies session state for the request.
			AV13WebSession = context.GetSession();
			AV35SDTEmpUsuario = new SdtSDTEmpUsuario(context);
			// Each H009Qn array has exactly one slot. For example, H009Q2_A1069PdeCodigo is a
			// long[1] and H009Q2_A1070PdeApodo is a String[] holding "". The group for a query is
			// handed to pr_default below.
			H009Q2_A1069PdeCodigo = new long[1] ;
			H009Q2_A1070PdeApodo = new String[] {""} ;
			H009Q2_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			H009Q2_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
			H009Q2_A1075PdeMaxSincronizacion = new long[1] ;
			H009Q2_A1076PdeIP = new String[] {""} ;
			// Several value buffers are followed by a bool buffer with the same column number and
			// an "n" prefix, such as H009Q2_n1076PdeIP after H009Q2_A1076PdeIP. Both sit next to
			// each other in the Q2 registration, so their order must stay matched.
			H009Q2_n1076PdeIP = new bool[] {false} ;
			H009Q2_A1077PdeMacAddress = new String[] {""} ;
			H009Q2_n1077PdeMacAddress = new bool[] {false} ;
			H009Q2_A1078PdeEstado = new short[1] ;
			H009Q2_A1444PdeVersao = new String[] {""} ;
			H009Q2_n1444PdeVersao = new bool[] {false} ;
			H009Q2_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
			H009Q2_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
			H009Q2_A1446PdeEmissaoOffline = new String[] {""} ;
			H009Q2_n1446PdeEmissaoOffline = new bool[] {false} ;
			H009Q2_A1447PdeTimeout = new short[1] ;
			H009Q2_n1447PdeTimeout = new bool[] {false} ;
			H009Q2_A1448PdeTimeoutBloqueio = new short[1] ;
			H009Q2_n1448PdeTimeoutBloqueio = new bool[] {false} ;
			H009Q2_A1451PdeLmtAtualizacoes = new short[1] ;
			H009Q2_n1451PdeLmtAtualizacoes = new bool[] {false} ;
			H009Q2_A1452PdeFalhaAtualizacao = new bool[] {false} ;
			H009Q2_n1452PdeFalhaAtualizacao = new bool[] {false} ;
			H009Q2_A1644PdeNomeMaquina = new String[] {""} ;
			H009Q2_n1644PdeNomeMaquina = new bool[] {false} ;
			H009Q2_A1645PdeSOInstalado = new String[] {""} ;
			H009Q2_n1645PdeSOInstalado = new bool[] {false} ;
			H009Q2_A1646PdeNETInstalado = new String[] {""} ;
			H009Q2_n1646PdeNETInstalado = new bool[] {false} ;
			H009Q2_A1273PdeFuncion = new String[] {""} ;
			// These A-prefixed fields use the same column names as the Q2 buffers and start blank,
			// so they hold defined values before any row is read.
			A1070PdeApodo = "";
			A1072PdeFchHorCreacion = (DateTime)(DateTime.MinValue);
			A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
			A1076PdeIP = "";
			A1077PdeMacAddress = "";
			A1444PdeVersao = "";
			A1445PdeDtaHraAtualizacao = (DateTime)(DateTime.MinValue);
			A1446PdeEmissaoOffline = "";
			A1644PdeNomeMaquina = "";
			A1645PdeSOInstalado = "";
			A1646PdeNETInstalado = "";
			A1273PdeFuncion = "";
			AV79AuxPdeNETInstalado = "";
			// Q3 combines a point code, a date with its paired flag, and a company code and branch
			// name. Q4 and Q5 hold only company code and branch name.
			H009Q3_A1069PdeCodigo = new long[1] ;
			H009Q3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			H009Q3_n1079PdeFchHorEliminado = new bool[] {false} ;
			H009Q3_A1EmpCodigo = new long[1] ;
			H009Q3_n1EmpCodigo = new bool[] {false} ;
			H009Q3_A563EmpNomSucursal = new String[] {""} ;
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			AV40auxHTML = "";
			H009Q4_A1EmpCodigo = new long[1] ;
			H009Q4_n1EmpCodigo = new bool[] {false} ;
			H009Q4_A563EmpNomSucursal = new String[] {""} ;
			// This collection holds short values, while AV88CollectionEmpCodigo holds long values.
			// Code that fills either one must use the matching element type.
			AV62CollectionNotCodigo = new GxSimpleCollection<short>();
			AV33ErrorDsc = "";
			AV52Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV42TNUC026Empresa = new SdtTNUC026_Empresas(context);
			GXt_char1 = "";
			AV24BtnModeloHTML = "";
			H009Q5_A1EmpCodigo = new long[1] ;
			H009Q5_n1EmpCodigo = new bool[] {false} ;
			H009Q5_A563EmpNomSucursal = new String[] {""} ;
			H009Q6_A169ProCodigo = new long[1] ;
			H009Q6_A508EmpChaveParceiro = new String[] {""} ;
			H009Q6_A1EmpCodigo = new long[1] ;
			H009Q6_n1EmpCodigo = new bool[] {false} ;
			H009Q6_A563EmpNomSucursal = new String[] {""} ;
			H009Q7_A491UsrCodigo = new long[1] ;
			H009Q7_A1EmpCodigo = new long[1] ;
			H009Q7_n1EmpCodigo = new bool[] {false} ;
			H009Q7_A563EmpNomSucursal = new String[] {""} ;
			H009Q8_A1069PdeCodigo = new long[1] ;
			H009Q8_A1EmpCodigo = new long[1] ;
			H009Q8_n1EmpCodigo = new bool[] {false} ;
			AV85EmpChaveParceiro = "";
			H009Q9_A169ProCodigo = new long[1] ;
			H009Q9_A508EmpChaveParceiro = new String[] {""} ;
			H009Q9_A1285EmpSucStatus = new short[1] ;
			H009Q9_A1EmpCodigo = new long[1] ;
			H009Q9_n1EmpCodigo = new bool[] {false} ;
			H009Q10_A173CerSequencial = new long[1] ;
			H009Q10_A244CerRepCodigo = new long[1] ;
			H009Q10_n244CerRepCodigo = new bool[] {false} ;
			H009Q10_A245CerRepTipo = new short[1] ;
			H009Q10_n245CerRepTipo = new bool[] {false} ;
			H009Q10_A1EmpCodigo = new long[1] ;
			H009Q10_n1EmpCodigo = new bool[] {false} ;
			H009Q10_A156EmpRuc = new String[] {""} ;
			H009Q10_A810EmpRazSocial = new String[] {""} ;
			AV84RUC = "";
			AV91EmpRazSocial = "";
			AV83BMSCoreItemProdutoIdExterno = "";
			AV82keyHash = "";
			AV80SDTConsumo = new SdtSDTConsumo(context);
			lblTxttitulo_Jsonclick = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			lblTxtpdecodigo_Jsonclick = "";
			lblTxtpdefuncion_Jsonclick = "";
			lblTxtfuncaohtml_Jsonclick = "";
			lblTxtpdeapodo_Jsonclick = "";
			lblTxtpdemaxsincronizacion_Jsonclick = "";
			lblTxtpdeestado_Jsonclick = "";
			lblTxbatualizacaopde_Jsonclick = "";
			lblTxthtmlestado_Jsonclick = "";
			lblTxtajudaatualizacaoautomatica_Jsonclick = "";
			lblTxtpdeempresas_Jsonclick = "";
			lblTxtpdeempresasadd_Jsonclick = "";
			bttBtnaddempresa_Jsonclick = "";
			bttBtnsave_Jsonclick = "";
			lblTxbdownlaod_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTxtpdemacaddress7_Jsonclick = "";
			lblTxtpdemacaddress8_Jsonclick = "";
			lblTxtpdemacaddress9_Jsonclick = "";
			lblTxtpdemacaddress_Jsonclick = "";
			lblTxtpdeip_Jsonclick = "";
			lblTxtpdefchhorcreacion_Jsonclick = "";
			lblTxtpdefchhorcomunicacion_Jsonclick = "";
			lblTxtpdemacaddress2_Jsonclick = "";
			lblTxtpdemacaddress3_Jsonclick = "";
			lblTxtpdemacaddress4_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTxtpdemacaddress5_Jsonclick = "";
			lblTxtpdemacaddress6_Jsonclick = "";
			BackMsgLst = new GeneXus.Application.msglist( );
			LclMsgLst = new GeneXus.Application.msglist( );
			GrdempresasRow = new GXWebRow();
			subGrdempresas_Linesclass = "";
			ROClassString = "";
			GrdempresasColumn = new GXWebColumn();
			// No buffer groups are passed here, which matches pelnora078__dashboards declaring no
			// cursors. pr_logs is set up the same way.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.pelnora078__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pelnora078__logs(),
				new Object[][] {
				}
			);
			// The nine inner arrays are given in order: Q2, Q3, Q4, Q5, Q6, Q7, Q8, Q9 and Q10.
			// Inserting, removing or reordering a group, or a buffer inside a group, shifts which
			// buffer is paired with which position of the query at the same index.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora078__default(),
				new Object[][] {
					new Object[] {
						H009Q2_A1069PdeCodigo, H009Q2_A1070PdeApodo, H009Q2_A1072PdeFchHorCreacion, H009Q2_A1074PdeFchHorComunicacion, H009Q2_A1075PdeMaxSincronizacion, H009Q2_A1076PdeIP, H009Q2_n1076PdeIP, H009Q2_A1077PdeMacAddress, H009Q2_n1077PdeMacAddress, H009Q2_A1078PdeEstado,
						H009Q2_A1444PdeVersao, H009Q2_n1444PdeVersao, H009Q2_A1445PdeDtaHraAtualizacao, H009Q2_n1445PdeDtaHraAtualizacao, H009Q2_A1446PdeEmissaoOffline, H009Q2_n1446PdeEmissaoOffline, H009Q2_A1447PdeTimeout, H009Q2_n1447PdeTimeout, H009Q2_A1448PdeTimeoutBloqueio, H009Q2_n1448PdeTimeoutBloqueio,
						H009Q2_A1451PdeLmtAtualizacoes, H009Q2_n1451PdeLmtAtualizacoes, H009Q2_A1452PdeFalhaAtualizacao, H009Q2_n1452PdeFalhaAtualizacao, H009Q2_A1644PdeNomeMaquina, H009Q2_n1644PdeNomeMaquina, H009Q2_A1645PdeSOInstalado, H009Q2_n1645PdeSOInstalado, H009Q2_A1646PdeNETInstalado, H009Q2_n1646PdeNETInstalado,
						H009Q2_A1273PdeFuncion
					}
					, new Object[] {
						H009Q3_A1069PdeCodigo, H009Q3_A1079PdeFchHorEliminado, H009Q3_n1079PdeFchHorEliminado, H009Q3_A1EmpCodigo, H009Q3_A563EmpNomSucursal
					}
					, new Object[] {
						H009Q4_A1EmpCodigo, H009Q4_A563EmpNomSucursal
					}
					, new Object[] {
						H009Q5_A1EmpCodigo, H009Q5_A563EmpNomSucursal
					}
					, new Object[] {
						H009Q6_A169ProCodigo, H009Q6_A508EmpChaveParceiro, H009Q6_A1EmpCodigo, H009Q6_A563EmpNomSucursal
					}
					, new Object[] {
						H009Q7_A491UsrCodigo, H009Q7_A1EmpCodigo, H009Q7_A563EmpNomSucursal
					}
					, new Object[] {
						H009Q8_A1069PdeCodigo, H009Q8_A1EmpCodigo
					}
					, new Object[] {
						H009Q9_A169ProCodigo, H009Q9_A508EmpChaveParceiro, H009Q9_A1285EmpSucStatus, H009Q9_A1EmpCodigo
					}
					, new Object[] {
						H009Q10_A173CerSequencial, H009Q10_A244CerRepCodigo, H009Q10_n244CerRepCodigo, H009Q10_A245CerRepTipo, H009Q10_n245CerRepTipo, H009Q10_A1EmpCodigo, H009Q10_n1EmpCodigo, H009Q10_A156EmpRuc, H009Q10_A810EmpRazSocial
					}
				}
			);
			// Sets the program's description and its name in uppercase. Both are fixed strings
			// written at start-up.
			AV93Pgmdesc = "Datos del Punto de Emisión";
			AV92Pgmname = "PELNORA078";
			AV93Pgmdesc = "Datos del Punto de Emisión";
			AV92Pgmname = "PELNORA078";
			// A Visible value of 0 hides these four fields: state combo, session name, point code
			// and mode. They are still set up as fields of the page.
			cmbavPdeestado.Visible = 0;
			edtavSessionname_Visible = 0;
			edtavPdecodigo_Visible = 0;
			cmbavModo.Visible = 0;
			// An Enabled value of 0 makes each of these fields read-only. This covers the
			// descriptive, machine, network, version, date, timeout and grid-cell fields, so the
			// page shows them without letting the user edit them.
			edtavPdenome_Enabled = 0;
			edtavPdeestadodsc_Enabled = 0;
			edtavLblatualizacaoautomatica_Enabled = 0;
			edtavPdenomemaquina_Enabled = 0;
			edtavPdesoinstalado_Enabled = 0;
			edtavPdenetinstalado_Enabled = 0;
			edtavPdemacaddress_Enabled = 0;
			edtavPdeip_Enabled = 0;
			edtavPdefchhorcreacion_Enabled = 0;
			edtavPdefchhorcomunicacion_Enabled = 0;
			edtavPdeversao_Enabled = 0;
			edtavPdedtahraatualizacao_Enabled = 0;
			cmbavPdeemissaooffline.Enabled = 0;
			edtavPdelmtatualizacoes_Enabled = 0;
			edtavPdetimeout_Enabled = 0;
			edtavPdetimeoutbloqueio_Enabled = 0;
			edtavGridexcluir_Enabled = 0;
			edtavGridempcodigo_Enabled = 0;
			edtavGridempnomsucursal_Enabled = 0;
			// The four fields hidden above are also disabled here. Turning one visible again would
			// still leave it uneditable unless its Enabled value is changed as well.
			cmbavPdeestado.Enabled = 0;
			edtavSessionname_Enabled = 0;
			edtavPdecodigo_Enabled = 0;
			cmbavModo.Enabled = 0;
		}

	}
	/// <summary>
	/// Data-store helper for the DASHBOARDS store. It declares no cursors, so it has no queries to
	/// run, parameters to set or results to read.
	/// </summary>
	public class pelnora078__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Runs the lazy definition step and then returns a new empty Cursor array on every call. A
		/// provider built on this helper therefore has nothing to open.
		/// </summary>
		public ICursor[] getCursors()
		{
			 cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// Static, so all instances of this helper share one definition array once it has been
		/// created.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the definition array only while it is still null. After the first call the same
		/// empty array is reused.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {};
			}
		}

		/// <summary>
		/// Has no body. With no cursors there is no result row to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Returns the fixed store name "DASHBOARDS", which is what identifies this helper's store.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// Explicit interface implementation that passes cursor, stmt and parms unchanged to the
		/// base class, adding no logic of its own.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}

	/// <summary>
	/// Helper for the LOGS store, with the same shape as the DASHBOARDS helper above: no cursors,
	/// an empty result method and a pass-through parameter setter.
	/// </summary>
	public class pelnora078__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// As in the DASHBOARDS helper, returns a fresh empty Cursor array after making sure the
		/// shared definitions exist.
		/// </summary>
		public ICursor[] getCursors()
		{
			 cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// This static field is separate from the one in pelnora078__dashboards, because each class
		/// has its own static fields.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {};
			}
		}

		/// <summary>
		/// Empty, because no LOGS cursor is ever defined that could produce a row.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// Fixed store name for this helper, "LOGS".
		/// </summary>
		public override String getDataStoreName( )
		{
			return "LOGS";
		}

		/// <summary>
		/// Forwards the parameter call to DataStoreHelperBase unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}
}
