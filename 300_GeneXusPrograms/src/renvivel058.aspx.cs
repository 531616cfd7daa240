/*
 * Defines a session-enabled web page class, renvivel058, built on GXDataArea. Its code sets up the
 * execution context and data stores, starts request handling, creates the form controls, and holds
 * the page's state in fields. The parameterless constructor builds a new context, loads the data
 * stores into it and marks the instance as main, while the other constructor reuses a caller's
 * context and marks it as not main. execute forwards to ExecutePrivate, which clears isStatic and
 * then calls webExecute. createObjects instantiates one combo box and 64 checkboxes, and
 * implementing IRequiresSessionState tells ASP.NET to give each request read-write access to
 * session state.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Drawing.Drawing2D;
using GeneXus.Drawing;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Web;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel058 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor. It creates its own context instead of receiving one, so it is
		/// the only path here that loads data stores and sets a theme; the IGxContext overload does
		/// neither.
		/// </summary>
		public renvivel058( )
		{
			// The concrete GxContext is cast to the IGxContext interface so it can be kept in the
			// inherited context field and passed to the utilities below.
			context = (GeneXus.Application.IGxContext) (new GeneXus.Application.GxContext( ));
			// Data stores are loaded into the new context before the two GetDataStore calls that
			// follow, so the names "Logs" and "Default" are looked up in a context whose stores
			// are already loaded.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
			// Both constructors fetch the same two named stores, so dsLogs and dsDefault are set
			// whichever constructor runs.
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path and the context overload sets it to false, so this
			// flag is what tells the two construction paths apart.
			IsMain = true;
			// The "Blank" theme is applied only here; a page built from a caller's context keeps
			// whatever theme that context already carries.
			context.SetDefaultTheme("Blank" , false);
		}

		/// <summary>
		/// Embedded constructor. The caller's context is stored as given and LoadDataStores is not
		/// called here, so the context passed in must already provide the "Logs" and "Default"
		/// stores.
		/// </summary>
		public renvivel058( IGxContext context )
		{
			// Assigns the caller's object to the field rather than creating a new GxContext, so
			// this page and its caller work through the same context instance.
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point. It adds no logic of its own and forwards straight to ExecutePrivate.
		/// </summary>
		public void execute( )
		{
			ExecutePrivate();
		}

		/// <summary>
		/// Overrides the base hook that execute calls; the only work done here is setting one flag
		/// and then entering webExecute.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// isStatic is cleared before webExecute is called, so the web pipeline reads false for
			// this run rather than a value left from an earlier assignment.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the page's control objects: one combo box, then 64 checkboxes in three runs of 17
		/// filter checkboxes, 42 cfe checkboxes and 5 status checkboxes. Each call assigns new
		/// instances and replaces any objects held before. Until it has run, those control fields
		/// are null.
		/// </summary>
		protected override void createObjects( )
		{
			// The only combo box on the page; every object created after it is a GXCheckbox.
			cmbavFildatemiass = new GXCombobox();
			// Seventeen filter checkboxes: nine without a suffix, then four ending in _nc and four
			// ending in _nd, each of those two sets covering normal, contingencia, exportacion and
			// cuentaajena.
			chkavFiltro_tpcomprovante_eticket_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_efactura_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_eremito_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_eresguardo_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_eboleta_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_normal_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_contingencia_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_exportacion_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_cuentaajena_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_normal_nc_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_contingencia_nc_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_exportacion_nc_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_cuentaajena_nc_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_normal_nd_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_contingencia_nd_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_exportacion_nd_tela = new GXCheckbox();
			chkavFiltro_tpcomprovante_cuentaajena_nd_tela = new GXCheckbox();
			// The 42 cfe checkboxes are created in the same interleaved order as their field
			// declarations (101, 142, 222, 102, 143, 223, ...) rather than in numeric order; each
			// assignment is independent, so the order does not affect the resulting objects.
			chkavCfe_101 = new GXCheckbox();
			chkavCfe_142 = new GXCheckbox();
			chkavCfe_222 = new GXCheckbox();
			chkavCfe_102 = new GXCheckbox();
			chkavCfe_143 = new GXCheckbox();
			chkavCfe_223 = new GXCheckbox();
			chkavCfe_103 = new GXCheckbox();
			chkavCfe_151 = new GXCheckbox();
			chkavCfe_224 = new GXCheckbox();
			chkavCfe_111 = new GXCheckbox();
			chkavCfe_152 = new GXCheckbox();
			chkavCfe_231 = new GXCheckbox();
			chkavCfe_112 = new GXCheckbox();
			chkavCfe_153 = new GXCheckbox();
			chkavCfe_232 = new GXCheckbox();
			chkavCfe_113 = new GXCheckbox();
			chkavCfe_181 = new GXCheckbox();
			chkavCfe_233 = new GXCheckbox();
			chkavCfe_121 = new GXCheckbox();
			chkavCfe_182 = new GXCheckbox();
			chkavCfe_241 = new GXCheckbox();
			chkavCfe_122 = new GXCheckbox();
			chkavCfe_201 = new GXCheckbox();
			chkavCfe_242 = new GXCheckbox();
			chkavCfe_123 = new GXCheckbox();
			chkavCfe_202 = new GXCheckbox();
			chkavCfe_243 = new GXCheckbox();
			chkavCfe_124 = new GXCheckbox();
			chkavCfe_203 = new GXCheckbox();
			chkavCfe_251 = new GXCheckbox();
			chkavCfe_131 = new GXCheckbox();
			chkavCfe_211 = new GXCheckbox();
			chkavCfe_252 = new GXCheckbox();
			chkavCfe_132 = new GXCheckbox();
			chkavCfe_212 = new GXCheckbox();
			chkavCfe_253 = new GXCheckbox();
			chkavCfe_133 = new GXCheckbox();
			chkavCfe_213 = new GXCheckbox();
			chkavCfe_281 = new GXCheckbox();
			chkavCfe_141 = new GXCheckbox();
			chkavCfe_221 = new GXCheckbox();
			chkavCfe_282 = new GXCheckbox();
			// Five status checkboxes: two for StatusAcuseDGI, numbered 1 and 2, and three for
			// StatusRespuesta, numbered 1 to 3.
			chkavStatusacusedgi_1 = new GXCheckbox();
			chkavStatusacusedgi_2 = new GXCheckbox();
			chkavStatusrespuesta_1 = new GXCheckbox();
			chkavStatusrespuesta_2 = new GXCheckbox();
			chkavStatusrespuesta_3 = new GXCheckbox();
		}

		/// <summary>
		/// The fields below are grouped by C# type (short, int, long, decimal, string, DateTime,
		/// bool, a second block of strings, then object references), not by feature.
		/// </summary>
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// AV63FilDatEmiAss is a short, like AV30SDTCamposExportar_gxTpr_Fildatemiass further down,
		/// so values pass between the two without conversion.
		/// </summary>
		private short AV63FilDatEmiAss ;
		/// <summary>
		/// The three StatusRespuesta values are short, which is also the element type of
		/// AV77StatusRespuestaCollection, so each one can be added to that collection as is.
		/// </summary>
		private short AV47StatusRespuesta_1 ;
		private short AV48StatusRespuesta_2 ;
		private short AV49StatusRespuesta_3 ;
		private short gxajaxcallmode ;
		private short A932EntEstRespuesta ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		/// <summary>
		/// Each grid keeps its own copy of every style and sort setting under its own prefix, so
		/// changing a subGrddisponivel_ field leaves the matching subGrdexportado_ field unchanged.
		/// </summary>
		private short subGrddisponivel_Backcolorstyle ;
		private short subGrddisponivel_Sortable ;
		private short subGrdexportado_Backcolorstyle ;
		private short subGrdexportado_Sortable ;
		private short AV24ObjUsrConsultar ;
		private short AV26ObjUsrIncluir ;
		private short AV23ObjUsrAlterar ;
		private short AV25ObjUsrExcluir ;
		private short AV60EmpSucStatus ;
		private short AV19ErrorCode ;
		private short AV22Month ;
		private short AV43Year ;
		private short AV6AuxNumeric ;
		private short GRDDISPONIVEL_nEOF ;
		private short GRDEXPORTADO_nEOF ;
		/// <summary>
		/// AV64PeriodoPermitido is a short, so it holds a small whole number rather than a bool.
		/// </summary>
		private short AV64PeriodoPermitido ;
		private short AV30SDTCamposExportar_gxTpr_Fildatemiass ;
		private short nGXWrapped ;
		private short subGrddisponivel_Backstyle ;
		private short subGrdexportado_Backstyle ;
		private short subGrddisponivel_Titlebackstyle ;
		private short subGrddisponivel_Allowselection ;
		private short subGrddisponivel_Allowhovering ;
		private short subGrddisponivel_Allowcollapsing ;
		private short subGrddisponivel_Collapsed ;
		private short subGrdexportado_Titlebackstyle ;
		private short subGrdexportado_Allowselection ;
		private short subGrdexportado_Allowhovering ;
		private short subGrdexportado_Allowcollapsing ;
		private short subGrdexportado_Collapsed ;
		/// <summary>
		/// Each numeric suffix pairs a row count, nRC_GXsfl_, with a current row index,
		/// nGXsfl_..._idx. Both indexes start at 1, so the first row is numbered 1, not 0.
		/// </summary>
		private int nRC_GXsfl_262 ;
		private int nGXsfl_262_idx=1 ;
		private int nRC_GXsfl_267 ;
		private int nGXsfl_267_idx=1 ;
		private int subGrddisponivel_Recordcount ;
		private int subGrdexportado_Recordcount ;
		/// <summary>
		/// Visibility settings are kept as int values rather than bools.
		/// </summary>
		private int lblTxtexcluirtodos_Visible ;
		private int lblTxtexportartodos_Visible ;
		private int subGrddisponivel_Islastpage ;
		private int subGrdexportado_Islastpage ;
		private int edtavSfilavanzado_Visible ;
		private int edtavCampodisponivel_Enabled ;
		private int edtavCampodisponivelnome_Enabled ;
		private int edtavBtndisponivelhtml_Enabled ;
		private int edtavBtnexportadohtml_Enabled ;
		private int edtavCampoexportadonome_Enabled ;
		private int edtavCampoexportado_Enabled ;
		private int subGrddisponivel_Width ;
		private int subGrdexportado_Width ;
		private int bttBtnenter_Visible ;
		/// <summary>
		/// AV145GXV1 through AV157GXV11 are int counters. AV152GXV7 is declared after GXV11, out of
		/// sequence; these fields have no initializers, so their declaration order has no effect.
		/// </summary>
		private int AV145GXV1 ;
		private int AV146GXV2 ;
		private int AV147GXV3 ;
		private int AV148GXV4 ;
		private int AV149GXV5 ;
		private int AV151GXV6 ;
		private int AV153GXV8 ;
		private int AV154GXV9 ;
		private int AV155GXV10 ;
		private int AV157GXV11 ;
		private int AV152GXV7 ;
		private int idxLst ;
		private int subGrddisponivel_Backcolor ;
		private int subGrddisponivel_Allbackcolor ;
		private int subGrdexportado_Backcolor ;
		private int subGrdexportado_Allbackcolor ;
		private int subGrddisponivel_Titlebackcolor ;
		private int subGrddisponivel_Selectedindex ;
		private int subGrddisponivel_Selectioncolor ;
		private int subGrddisponivel_Hoveringcolor ;
		private int subGrdexportado_Titlebackcolor ;
		private int subGrdexportado_Selectedindex ;
		private int subGrdexportado_Selectioncolor ;
		private int subGrdexportado_Hoveringcolor ;
		/// <summary>
		/// Codes, record positions and first-record-on-page values are long, so they can exceed the
		/// int limit of 2,147,483,647 without overflowing, up to Int64.MaxValue.
		/// </summary>
		private long AV39UsrCodigo ;
		private long AV18EmpCodigo ;
		private long A931EntNSU ;
		private long GRDDISPONIVEL_nCurrentRecord ;
		private long GRDEXPORTADO_nCurrentRecord ;
		private long GRDDISPONIVEL_nFirstRecordOnPage ;
		private long GRDEXPORTADO_nFirstRecordOnPage ;
		/// <summary>
		/// AV73count is a decimal rather than an integer type. cV73count has the same type, and
		/// H00AB2_AV73count further down is a decimal array, so values pass among the three without
		/// conversion.
		/// </summary>
		private decimal AV73count ;
		private decimal cV73count ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string GXKey ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// A156EmpRuc and AV70EmpRuc are both strings, so one can be assigned to the other
		/// directly.
		/// </summary>
		private string A156EmpRuc ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		/// <summary>
		/// Control names come in sets per control: an _Internalname, usually a _Jsonclick, and for
		/// labels with changing text a _Caption.
		/// </summary>
		private string bttBtnvoltar_Internalname ;
		private string bttBtnvoltar_Jsonclick ;
		private string lblTxbtopo_Internalname ;
		private string lblTxbtopo_Jsonclick ;
		private string lblTxthtml_Internalname ;
		private string lblTxthtml_Caption ;
		private string lblTxthtml_Jsonclick ;
		private string lblTxtexcluirtodos_Internalname ;
		private string lblTxtexcluirtodos_Caption ;
		private string lblTxtexcluirtodos_Jsonclick ;
		private string lblTxtexportartodos_Internalname ;
		private string lblTxtexportartodos_Caption ;
		private string lblTxtexportartodos_Jsonclick ;
		private string sStyleString ;
		private string subGrddisponivel_Internalname ;
		private string subGrdexportado_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavCampodisponivel_Internalname ;
		private string edtavCampodisponivelnome_Internalname ;
		private string edtavBtndisponivelhtml_Internalname ;
		private string edtavBtnexportadohtml_Internalname ;
		private string edtavCampoexportadonome_Internalname ;
		private string edtavCampoexportado_Internalname ;
		private string cmbavFildatemiass_Internalname ;
		private string AV143Pgmdesc ;
		private string AV142Pgmname ;
		private string edtavSfilavanzado_Internalname ;
		private string hsh ;
		private string edtavDatainicial_Internalname ;
		private string edtavDatafinal_Internalname ;
		/// <summary>
		/// One _Internalname field for each checkbox created in createObjects, declared in the same
		/// order: 17 filter names, then 42 cfe names, then 5 status names.
		/// </summary>
		private string chkavFiltro_tpcomprovante_eticket_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_efactura_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_eremito_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_eresguardo_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_eboleta_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_normal_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_contingencia_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_exportacion_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_normal_nc_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_normal_nd_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname ;
		private string chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname ;
		private string chkavCfe_101_Internalname ;
		private string chkavCfe_142_Internalname ;
		private string chkavCfe_222_Internalname ;
		private string chkavCfe_102_Internalname ;
		private string chkavCfe_143_Internalname ;
		private string chkavCfe_223_Internalname ;
		private string chkavCfe_103_Internalname ;
		private string chkavCfe_151_Internalname ;
		private string chkavCfe_224_Internalname ;
		private string chkavCfe_111_Internalname ;
		private string chkavCfe_152_Internalname ;
		private string chkavCfe_231_Internalname ;
		private string chkavCfe_112_Internalname ;
		private string chkavCfe_153_Internalname ;
		private string chkavCfe_232_Internalname ;
		private string chkavCfe_113_Internalname ;
		private string chkavCfe_181_Internalname ;
		private string chkavCfe_233_Internalname ;
		private string chkavCfe_121_Internalname ;
		private string chkavCfe_182_Internalname ;
		private string chkavCfe_241_Internalname ;
		private string chkavCfe_122_Internalname ;
		private string chkavCfe_201_Internalname ;
		private string chkavCfe_242_Internalname ;
		private string chkavCfe_123_Internalname ;
		private string chkavCfe_202_Internalname ;
		private string chkavCfe_243_Internalname ;
		private string chkavCfe_124_Internalname ;
		private string chkavCfe_203_Internalname ;
		private string chkavCfe_251_Internalname ;
		private string chkavCfe_131_Internalname ;
		private string chkavCfe_211_Internalname ;
		private string chkavCfe_252_Internalname ;
		private string chkavCfe_132_Internalname ;
		private string chkavCfe_212_Internalname ;
		private string chkavCfe_253_Internalname ;
		private string chkavCfe_133_Internalname ;
		private string chkavCfe_213_Internalname ;
		private string chkavCfe_281_Internalname ;
		private string chkavCfe_141_Internalname ;
		private string chkavCfe_221_Internalname ;
		private string chkavCfe_282_Internalname ;
		private string chkavStatusacusedgi_1_Internalname ;
		private string chkavStatusacusedgi_2_Internalname ;
		private string chkavStatusrespuesta_1_Internalname ;
		private string chkavStatusrespuesta_2_Internalname ;
		private string chkavStatusrespuesta_3_Internalname ;
		private string GXEncryptionTmp ;
		private string lblTxtmensagem_Caption ;
		private string lblTxtmensagem_Internalname ;
		private string bttBtnenter_Internalname ;
		private string lblTxttitle_Caption ;
		private string lblTxttitle_Internalname ;
		private string Gx_msg ;
		private string AV70EmpRuc ;
		private string GXt_char1 ;
		private string lblTxtbtn_Caption ;
		private string lblTxtbtn_Internalname ;
		private string lblTxtbtn2_Caption ;
		private string lblTxtbtn2_Internalname ;
		private string tblTblcontainer_Internalname ;
		private string lblTxtmensagem_Jsonclick ;
		private string divDivchamadapag_Internalname ;
		private string lblTxttitle_Jsonclick ;
		private string divDivconteudoboxmeio_Internalname ;
		private string tblTblcampos_Internalname ;
		private string divDivtitcamposdisponiveis_Internalname ;
		private string lblTxtcamposdisponiveis_Internalname ;
		private string lblTxtcamposdisponiveis_Jsonclick ;
		private string divDivtitcamposexportar_Internalname ;
		private string lblTxtcamposexportar_Internalname ;
		private string lblTxtcamposexportar_Jsonclick ;
		private string bttBtnenter_Jsonclick ;
		private string tblTable1_Internalname ;
		private string divDivtitfiltros_Internalname ;
		private string lblTxtfiltros_Internalname ;
		private string lblTxtfiltros_Jsonclick ;
		private string cellCellabas_Internalname ;
		private string divDivtdtantfz_Internalname ;
		private string divDivaba1_Internalname ;
		private string lblTxtbtn_Jsonclick ;
		private string divDivaba2_Internalname ;
		private string lblTxtbtn2_Jsonclick ;
		private string edtavSfilavanzado_Jsonclick ;
		private string cellCelltipos_Internalname ;
		private string divFiltrobasico_Internalname ;
		private string divFiltroavancado_Internalname ;
		private string divDivtitstatus_Internalname ;
		private string lblTxtstatus_Internalname ;
		private string lblTxtstatus_Jsonclick ;
		private string divDivtitstatus2_Internalname ;
		private string lblTxtstatus2_Internalname ;
		private string lblTxtstatus2_Jsonclick ;
		private string bttBtnenter2_Internalname ;
		private string bttBtnenter2_Jsonclick ;
		private string tblTable3_Internalname ;
		private string tblTable2_Internalname ;
		private string tblTblfilavancado_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string tblTabelatipo_Internalname ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string tblTable6_Internalname ;
		private string cmbavFildatemiass_Jsonclick ;
		private string tblTable5_Internalname ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavDatainicial_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavDatafinal_Jsonclick ;
		private string subGrddisponivel_Class ;
		private string subGrddisponivel_Linesclass ;
		private string ROClassString ;
		private string edtavCampodisponivel_Jsonclick ;
		private string edtavCampodisponivelnome_Jsonclick ;
		private string edtavBtndisponivelhtml_Jsonclick ;
		private string subGrdexportado_Class ;
		private string subGrdexportado_Linesclass ;
		private string edtavBtnexportadohtml_Jsonclick ;
		private string edtavCampoexportadonome_Jsonclick ;
		private string edtavCampoexportado_Jsonclick ;
		private string subGrddisponivel_Header ;
		private string subGrdexportado_Header ;
		/// <summary>
		/// The text row indexes start at "0001", four characters with leading zeros, matching the
		/// int indexes declared earlier that start at 1.
		/// </summary>
		private string sGXsfl_262_idx="0001" ;
		private string sGXsfl_267_idx="0001" ;
		private string sGXsfl_262_fel_idx="0001" ;
		private string sGXsfl_267_fel_idx="0001" ;
		/// <summary>
		/// DateTime is a value type, so each of these fields holds DateTime.MinValue until it is
		/// assigned, never null.
		/// </summary>
		private DateTime A288EntFchHorFirma ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime AV71FechaHoraIni ;
		private DateTime AV72FechaHoraFin ;
		private DateTime Gx_date ;
		private DateTime A289EntFchEmis ;
		private DateTime AV16DataInicial ;
		private DateTime AV15DataFinal ;
		private DateTime AV68FechaIni ;
		private DateTime AV69FechaFin ;
		/// <summary>
		/// bool fields with no initializer start as false, so every filter flag and cfe flag below
		/// starts false.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV79FILTRO_TPCOMPROVANTE_ETICKET_TELA ;
		private bool AV80FILTRO_TPCOMPROVANTE_EFACTURA_TELA ;
		private bool AV81FILTRO_TPCOMPROVANTE_EREMITO_TELA ;
		private bool AV82FILTRO_TPCOMPROVANTE_ERESGUARDO_TELA ;
		private bool AV83FILTRO_TPCOMPROVANTE_EBOLETA_TELA ;
		private bool AV84FILTRO_TPCOMPROVANTE_NORMAL_TELA ;
		private bool AV85FILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA ;
		private bool AV86FILTRO_TPCOMPROVANTE_EXPORTACION_TELA ;
		private bool AV87FILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA ;
		private bool AV88FILTRO_TPCOMPROVANTE_NORMAL_NC_TELA ;
		private bool AV89FILTRO_TPCOMPROVANTE_CONTINGENCIA_NC_TELA ;
		private bool AV90FILTRO_TPCOMPROVANTE_EXPORTACION_NC_TELA ;
		private bool AV91FILTRO_TPCOMPROVANTE_CUENTAAJENA_NC_TELA ;
		private bool AV92FILTRO_TPCOMPROVANTE_NORMAL_ND_TELA ;
		private bool AV93FILTRO_TPCOMPROVANTE_CONTINGENCIA_ND_TELA ;
		private bool AV94FILTRO_TPCOMPROVANTE_EXPORTACION_ND_TELA ;
		private bool AV95FILTRO_TPCOMPROVANTE_CUENTAAJENA_ND_TELA ;
		private bool AV96cfe_101 ;
		private bool AV97cfe_142 ;
		private bool AV98cfe_222 ;
		private bool AV99cfe_102 ;
		private bool AV100cfe_143 ;
		private bool AV101cfe_223 ;
		private bool AV102cfe_103 ;
		private bool AV103cfe_151 ;
		private bool AV104cfe_224 ;
		private bool AV105cfe_111 ;
		private bool AV106cfe_152 ;
		private bool AV107cfe_231 ;
		private bool AV108cfe_112 ;
		private bool AV109cfe_153 ;
		private bool AV110cfe_232 ;
		private bool AV111cfe_113 ;
		private bool AV112cfe_181 ;
		private bool AV113cfe_233 ;
		private bool AV114cfe_121 ;
		private bool AV115cfe_182 ;
		private bool AV116cfe_241 ;
		private bool AV117cfe_122 ;
		private bool AV118cfe_201 ;
		private bool AV119cfe_242 ;
		private bool AV120cfe_123 ;
		private bool AV121cfe_202 ;
		private bool AV122cfe_243 ;
		private bool AV123cfe_124 ;
		private bool AV124cfe_203 ;
		private bool AV125cfe_251 ;
		private bool AV126cfe_131 ;
		private bool AV127cfe_211 ;
		private bool AV128cfe_252 ;
		private bool AV129cfe_132 ;
		private bool AV130cfe_212 ;
		private bool AV131cfe_253 ;
		private bool AV132cfe_133 ;
		private bool AV133cfe_213 ;
		private bool AV134cfe_281 ;
		private bool AV135cfe_141 ;
		private bool AV136cfe_221 ;
		private bool AV137cfe_282 ;
		/// <summary>
		/// AV75isDentroLimite and AV66isFiltroAvancado are plain bools and start false like the
		/// other flags in this block.
		/// </summary>
		private bool AV75isDentroLimite ;
		private bool A1389EntEstRespondido ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		/// <summary>
		/// The explicit =false initializers give the same value a bool field gets by default.
		/// </summary>
		private bool bGXsfl_262_Refreshing=false ;
		private bool bGXsfl_267_Refreshing=false ;
		private bool AV66isFiltroAvancado ;
		private bool gx_refresh_fired ;
		/// <summary>
		/// Strings in this second block have no initializer, so they start as null, not as an empty
		/// string.
		/// </summary>
		private string AV8BtnDisponivelHTML ;
		private string AV9BtnExportadoHTML ;
		private string AV5auxLongvarchar ;
		private string AV45StatusAcuseDGI_1 ;
		private string AV46StatusAcuseDGI_2 ;
		private string A906EntEstSobre ;
		private string AV10CampoDisponivel ;
		private string AV11CampoDisponivelNome ;
		private string AV13CampoExportadoNome ;
		private string AV12CampoExportado ;
		private string AV139sFilAvanzado ;
		private string AV20ErrorDsc ;
		private string AV59AuxVarchar ;
		private string AV21Filename ;
		private string AV17Diretorio ;
		private string AV138JSFiltros ;
		/// <summary>
		/// Both data store fields are assigned in each constructor, from the stores named "Logs"
		/// and "Default".
		/// </summary>
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Control fields are null until createObjects assigns new instances to them.
		/// </summary>
		private GXCombobox cmbavFildatemiass ;
		private GXCheckbox chkavFiltro_tpcomprovante_eticket_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_efactura_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_eremito_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_eresguardo_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_eboleta_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_normal_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_contingencia_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_exportacion_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_normal_nc_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nc_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nc_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nc_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_normal_nd_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_contingencia_nd_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_exportacion_nd_tela ;
		private GXCheckbox chkavFiltro_tpcomprovante_cuentaajena_nd_tela ;
		private GXCheckbox chkavCfe_101 ;
		private GXCheckbox chkavCfe_142 ;
		private GXCheckbox chkavCfe_222 ;
		private GXCheckbox chkavCfe_102 ;
		private GXCheckbox chkavCfe_143 ;
		private GXCheckbox chkavCfe_223 ;
		private GXCheckbox chkavCfe_103 ;
		private GXCheckbox chkavCfe_151 ;
		private GXCheckbox chkavCfe_224 ;
		private GXCheckbox chkavCfe_111 ;
		private GXCheckbox chkavCfe_152 ;
		private GXCheckbox chkavCfe_231 ;
		private GXCheckbox chkavCfe_112 ;
		private GXCheckbox chkavCfe_153 ;
		private GXCheckbox chkavCfe_232 ;
		private GXCheckbox chkavCfe_113 ;
		private GXCheckbox chkavCfe_181 ;
		private GXCheckbox chkavCfe_233 ;
		private GXCheckbox chkavCfe_121 ;
		private GXCheckbox chkavCfe_182 ;
		private GXCheckbox chkavCfe_241 ;
		private GXCheckbox chkavCfe_122 ;
		private GXCheckbox chkavCfe_201 ;
		private GXCheckbox chkavCfe_242 ;
		private GXCheckbox chkavCfe_123 ;
		private GXCheckbox chkavCfe_202 ;
		private GXCheckbox chkavCfe_243 ;
		private GXCheckbox chkavCfe_124 ;
		private GXCheckbox chkavCfe_203 ;
		private GXCheckbox chkavCfe_251 ;
		private GXCheckbox chkavCfe_131 ;
		private GXCheckbox chkavCfe_211 ;
		private GXCheckbox chkavCfe_252 ;
		private GXCheckbox chkavCfe_132 ;
		private GXCheckbox chkavCfe_212 ;
		private GXCheckbox chkavCfe_253 ;
		private GXCheckbox chkavCfe_133 ;
		private GXCheckbox chkavCfe_213 ;
		private GXCheckbox chkavCfe_281 ;
		private GXCheckbox chkavCfe_141 ;
		private GXCheckbox chkavCfe_221 ;
		private GXCheckbox chkavCfe_282 ;
		private GXCheckbox chkavStatusacusedgi_1 ;
		private GXCheckbox chkavStatusacusedgi_2 ;
		private GXCheckbox chkavStatusrespuesta_1 ;
		private GXCheckbox chkavStatusrespuesta_2 ;
		private GXCheckbox chkavStatusrespuesta_3 ;
		/// <summary>
		/// Two web grids, each with its own row and column objects, so rows built for one grid do
		/// not share objects with the other.
		/// </summary>
		private GXWebGrid GrddisponivelContainer ;
		private GXWebGrid GrdexportadoContainer ;
		private GXWebRow GrddisponivelRow ;
		private GXWebRow GrdexportadoRow ;
		private GXWebColumn GrddisponivelColumn ;
		private GXWebColumn GrdexportadoColumn ;
		private GXProperties forbiddenHiddens ;
		private IGxSession AV41WebSession ;
		private GXWebForm Form ;
		/// <summary>
		/// AV30SDTCamposExportar and AV61SDTCamposExportarAux share the SdtSDTCamposExportar type,
		/// so one can be assigned to the other directly.
		/// </summary>
		private SdtSDTCamposExportar AV30SDTCamposExportar ;
		private SdtVariaveisGlobais AV40VariaveisGlobais ;
		private SdtSDTFiltros AV140SDTFiltros ;
		private SdtSDTBread AV27SDTBRead ;
		/// <summary>
		/// Status values are collected by their own types: shorts in AV77StatusRespuestaCollection
		/// and strings in AV78StatusAcuseDGICollection. These match the short StatusRespuesta
		/// fields and the string StatusAcuseDGI fields.
		/// </summary>
		private GxSimpleCollection<short> AV77StatusRespuestaCollection ;
		private GxSimpleCollection<string> AV78StatusAcuseDGICollection ;
		/// <summary>
		/// AV29SDTCampoCollection and GXt_objcol_SdtSDTCampo2 hold the same SdtSDTCampo type as the
		/// single items AV28SDTCampo and AV62SDTCampoExp, so those items can be added to either
		/// collection.
		/// </summary>
		private GXBaseCollection<SdtSDTCampo> AV29SDTCampoCollection ;
		private SdtSDTCampo AV28SDTCampo ;
		private SdtSDTCampo AV62SDTCampoExp ;
		/// <summary>
		/// pr_default is typed as IDataStoreProvider, a different interface from the IGxDataStore
		/// type of dsLogs and dsDefault.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private decimal[] H00AB2_AV73count ;
		private GXBaseCollection<SdtSDTCampo> GXt_objcol_SdtSDTCampo2 ;
		private SdtSDTCamposExportar AV61SDTCamposExportarAux ;
		/// <summary>
		/// AV141ListaTipoCFE holds shorts, the same element type as AV77StatusRespuestaCollection.
		/// </summary>
		private GxSimpleCollection<short> AV141ListaTipoCFE ;
		/// <summary>
		/// BackMsgLst and LclMsgLst are two separate msglist fields of the same type.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
