/*
 * Prepares the funcionalidades web page object for a request by resetting its working state before
 * any event or database access runs. The initialize override sets each string field it lists to an
 * empty string, creates the web form, the grid containers, columns and rows for the three
 * sub-grids, and allocates the buffers that hold query results. It then builds the data store
 * provider and gives it those buffers grouped in a fixed order, so any later statement reads its
 * columns into these same arrays. The rest of the partial class reads these fields directly, so
 * initialize has to run before them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.WebControls;
namespace GeneXus.Programs.funcionalidades
{
	public partial class funcionalidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as the page's reset step. Every field it touches gets a fresh value here, so
		/// nothing from an earlier use of the object carries over.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null, so later concatenation and comparison code can
			// use them without null checks.
			sPrefix = "";
			// The Z-prefixed copies of the record's fields are cleared along with the A-prefixed
			// ones, so both sets start equal and empty.
			Z2039FuncNombre = "";
			Z2018FuncDesc = "";
			Z2019FuncEstado = "";
			Z2021FuncActivoTodos = "";
			Z2022FuncRUC = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			Gx_mode = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new form object is created on each initialize, so no form state from an earlier
			// request stays on the page.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A2019FuncEstado = "";
			A2021FuncActivoTodos = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each Jsonclick string belongs to one toolbar image, separator, label or button; all
			// start empty.
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			lblTextblockfunctipo_Jsonclick = "";
			lblTextblockfuncnombre_Jsonclick = "";
			A2039FuncNombre = "";
			lblTextblockfuncdesc_Jsonclick = "";
			A2018FuncDesc = "";
			lblTextblockfuncestado_Jsonclick = "";
			lblTextblockfuncentidade_Jsonclick = "";
			lblTextblockfuncactivotodos_Jsonclick = "";
			lblTextblockfuncparametros_Jsonclick = "";
			A2038FuncParametros = "";
			lblTitleempresas_Jsonclick = "";
			// The empresas grid container is built with the current context, and one reusable
			// column object goes with it; the sucursales and usuarios grids below follow the same
			// pattern.
			Gridfuncionalidades_empresasContainer = new GXWebGrid( context);
			Gridfuncionalidades_empresasColumn = new GXWebColumn();
			A2022FuncRUC = "";
			// sMode262, sMode263 and sMode264 each sit beside one sub-grid and, like sMode261,
			// start empty.
			sMode262 = "";
			lblTitlesucursales_Jsonclick = "";
			Gridfuncionalidades_sucursalesContainer = new GXWebGrid( context);
			Gridfuncionalidades_sucursalesColumn = new GXWebColumn();
			sMode263 = "";
			lblTitleusuarios_Jsonclick = "";
			Gridfuncionalidades_usuariosContainer = new GXWebGrid( context);
			Gridfuncionalidades_usuariosColumn = new GXWebColumn();
			sMode264 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			Z2038FuncParametros = "";
			// Result buffers are one-element arrays. Numeric ones start at 0 and string ones at
			// "", so a read before any fetch gets a default value rather than null.
			T002R10_A2017FuncTipo = new short[1] ;
			T002R10_A2039FuncNombre = new string[] {""} ;
			T002R10_A2018FuncDesc = new string[] {""} ;
			T002R10_A2019FuncEstado = new string[] {""} ;
			T002R10_A2020FuncEntidade = new short[1] ;
			T002R10_A2021FuncActivoTodos = new string[] {""} ;
			T002R10_A2038FuncParametros = new string[] {""} ;
			// The bool buffer stays next to the parameters buffer in every full-row group (T002R8,
			// T002R9, T002R10) and starts as false.
			T002R10_n2038FuncParametros = new bool[] {false} ;
			// Some groups, such as T002R11, T002R12, T002R13 and T002R17, have only the FuncTipo
			// buffer.
			T002R11_A2017FuncTipo = new short[1] ;
			T002R9_A2017FuncTipo = new short[1] ;
			T002R9_A2039FuncNombre = new string[] {""} ;
			T002R9_A2018FuncDesc = new string[] {""} ;
			T002R9_A2019FuncEstado = new string[] {""} ;
			T002R9_A2020FuncEntidade = new short[1] ;
			T002R9_A2021FuncActivoTodos = new string[] {""} ;
			T002R9_A2038FuncParametros = new string[] {""} ;
			T002R9_n2038FuncParametros = new bool[] {false} ;
			sMode261 = "";
			T002R12_A2017FuncTipo = new short[1] ;
			T002R13_A2017FuncTipo = new short[1] ;
			T002R8_A2017FuncTipo = new short[1] ;
			T002R8_A2039FuncNombre = new string[] {""} ;
			T002R8_A2018FuncDesc = new string[] {""} ;
			T002R8_A2019FuncEstado = new string[] {""} ;
			T002R8_A2020FuncEntidade = new short[1] ;
			T002R8_A2021FuncActivoTodos = new string[] {""} ;
			T002R8_A2038FuncParametros = new string[] {""} ;
			T002R8_n2038FuncParametros = new bool[] {false} ;
			// The groups from here on pair FuncTipo with one child key: FuncRUC (short array
			// paired with string array) or FuncEmpCodigo or FuncUsrCodigo (short array paired with
			// long array).
			T002R17_A2017FuncTipo = new short[1] ;
			T002R18_A2017FuncTipo = new short[1] ;
			T002R18_A2022FuncRUC = new string[] {""} ;
			T002R19_A2017FuncTipo = new short[1] ;
			T002R19_A2022FuncRUC = new string[] {""} ;
			T002R7_A2017FuncTipo = new short[1] ;
			T002R7_A2022FuncRUC = new string[] {""} ;
			T002R6_A2017FuncTipo = new short[1] ;
			T002R6_A2022FuncRUC = new string[] {""} ;
			T002R22_A2017FuncTipo = new short[1] ;
			T002R22_A2022FuncRUC = new string[] {""} ;
			T002R23_A2017FuncTipo = new short[1] ;
			T002R23_A2023FuncEmpCodigo = new long[1] ;
			T002R24_A2017FuncTipo = new short[1] ;
			T002R24_A2023FuncEmpCodigo = new long[1] ;
			T002R5_A2017FuncTipo = new short[1] ;
			T002R5_A2023FuncEmpCodigo = new long[1] ;
			T002R4_A2017FuncTipo = new short[1] ;
			T002R4_A2023FuncEmpCodigo = new long[1] ;
			T002R27_A2017FuncTipo = new short[1] ;
			T002R27_A2023FuncEmpCodigo = new long[1] ;
			T002R28_A2017FuncTipo = new short[1] ;
			T002R28_A2024FuncUsrCodigo = new long[1] ;
			T002R29_A2017FuncTipo = new short[1] ;
			T002R29_A2024FuncUsrCodigo = new long[1] ;
			T002R3_A2017FuncTipo = new short[1] ;
			T002R3_A2024FuncUsrCodigo = new long[1] ;
			T002R2_A2017FuncTipo = new short[1] ;
			T002R2_A2024FuncUsrCodigo = new long[1] ;
			T002R32_A2017FuncTipo = new short[1] ;
			T002R32_A2024FuncUsrCodigo = new long[1] ;
			// One row object per sub-grid is allocated here and reused for each rendered line,
			// together with its empty line-class string.
			Gridfuncionalidades_empresasRow = new GXWebRow();
			subGridfuncionalidades_empresas_Linesclass = "";
			ROClassString = "";
			Gridfuncionalidades_sucursalesRow = new GXWebRow();
			subGridfuncionalidades_sucursales_Linesclass = "";
			Gridfuncionalidades_usuariosRow = new GXWebRow();
			subGridfuncionalidades_usuarios_Linesclass = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The ZZ copies of the editable fields are cleared too, so they start out equal to the
			// empty A and Z values.
			ZZ2039FuncNombre = "";
			ZZ2018FuncDesc = "";
			ZZ2019FuncEstado = "";
			ZZ2021FuncActivoTodos = "";
			ZZ2038FuncParametros = "";
			// The provider takes funcionalidades__default and an array of buffer groups. Each
			// inner array lists, in order, the buffers that one entry writes its columns into. The
			// order of the inner arrays is what links each group to an entry, so adding or moving
			// a group shifts every group after it. Empty inner arrays mark entries that return no
			// columns. For example, the first group {T002R2_A2017FuncTipo,
			// T002R2_A2024FuncUsrCodigo} receives a short and a long, and the seventh group
			// receives the eight full-row buffers of T002R8.
			pr_default = new DataStoreProvider(context, new funcionalidades__default(),
				new Object[][] {
					new Object[] {
					T002R2_A2017FuncTipo, T002R2_A2024FuncUsrCodigo
					}
					, new Object[] {
					T002R3_A2017FuncTipo, T002R3_A2024FuncUsrCodigo
					}
					, new Object[] {
					T002R4_A2017FuncTipo, T002R4_A2023FuncEmpCodigo
					}
					, new Object[] {
					T002R5_A2017FuncTipo, T002R5_A2023FuncEmpCodigo
					}
					, new Object[] {
					T002R6_A2017FuncTipo, T002R6_A2022FuncRUC
					}
					, new Object[] {
					T002R7_A2017FuncTipo, T002R7_A2022FuncRUC
					}
					, new Object[] {
					T002R8_A2017FuncTipo, T002R8_A2039FuncNombre, T002R8_A2018FuncDesc, T002R8_A2019FuncEstado, T002R8_A2020FuncEntidade, T002R8_A2021FuncActivoTodos, T002R8_A2038FuncParametros, T002R8_n2038FuncParametros
					}
					, new Object[] {
					T002R9_A2017FuncTipo, T002R9_A2039FuncNombre, T002R9_A2018FuncDesc, T002R9_A2019FuncEstado, T002R9_A2020FuncEntidade, T002R9_A2021FuncActivoTodos, T002R9_A2038FuncParametros, T002R9_n2038FuncParametros
					}
					, new Object[] {
					T002R10_A2017FuncTipo, T002R10_A2039FuncNombre, T002R10_A2018FuncDesc, T002R10_A2019FuncEstado, T002R10_A2020FuncEntidade, T002R10_A2021FuncActivoTodos, T002R10_A2038FuncParametros, T002R10_n2038FuncParametros
					}
					, new Object[] {
					T002R11_A2017FuncTipo
					}
					, new Object[] {
					T002R12_A2017FuncTipo
					}
					, new Object[] {
					T002R13_A2017FuncTipo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002R17_A2017FuncTipo
					}
					, new Object[] {
					T002R18_A2017FuncTipo, T002R18_A2022FuncRUC
					}
					, new Object[] {
					T002R19_A2017FuncTipo, T002R19_A2022FuncRUC
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002R22_A2017FuncTipo, T002R22_A2022FuncRUC
					}
					, new Object[] {
					T002R23_A2017FuncTipo, T002R23_A2023FuncEmpCodigo
					}
					, new Object[] {
					T002R24_A2017FuncTipo, T002R24_A2023FuncEmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002R27_A2017FuncTipo, T002R27_A2023FuncEmpCodigo
					}
					, new Object[] {
					T002R28_A2017FuncTipo, T002R28_A2024FuncUsrCodigo
					}
					, new Object[] {
					T002R29_A2017FuncTipo, T002R29_A2024FuncUsrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002R32_A2017FuncTipo, T002R32_A2024FuncUsrCodigo
					}
				}
			);
		}
	}
}
