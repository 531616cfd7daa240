/*
 * Runs a filtered query over the log table TNUC010 and returns a collection with one item per
 * matching row, each item holding only that row's LogSequencial. execute copies the twelve inputs
 * into fields, creates an empty result collection and runs ExecutePrivate, which passes the filter
 * values to the helper class dp_buscalogsistemacount__default. The helper's conditional_P002L2
 * assembles the SQL, adding a condition only for filters that are set and flagging the parameters
 * of the conditions it leaves out. Rows arrive newest first and are read through one-element
 * buffer arrays that getResults fills for each row. ExecutePrivate ends by calling cleanup, which
 * closes connections only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class dp_buscalogsistemacount : GXProcedure {
		/// <summary>
		/// Standalone construction: builds and owns a new context and loads its data stores, so
		/// IsMain is true and cleanup will close the connections.
		/// </summary>
		public dp_buscalogsistemacount() : base() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public dp_buscalogsistemacount( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the row
		/// buffers the query loop reads from. The out parameter receives the collection filled
		/// during this call.
		/// </summary>
		public void execute(SdtVariaveisGlobais aP0_VariaveisGlobais, short aP1_LogErrCodigo, String aP2_LogErrDescricao, DateTime aP3_IniLogDtaHora, DateTime aP4_FimLogDtaHora, short aP5_LogTipoErro, short aP6_LogTipoAlerta, short aP7_LogTipoMensagem, int aP8_LogCFENro, String aP9_LogCFESerie, short aP10_LogCfeTipo, short aP11_LogOrigem, out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol )
		{
			this.AV15VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV5LogErrCodigo = aP1_LogErrCodigo;
			this.AV6LogErrDescricao = aP2_LogErrDescricao;
			this.AV7IniLogDtaHora = aP3_IniLogDtaHora;
			this.AV8FimLogDtaHora = aP4_FimLogDtaHora;
			this.AV9LogTipoErro = aP5_LogTipoErro;
			this.AV10LogTipoAlerta = aP6_LogTipoAlerta;
			this.AV16LogTipoMensagem = aP7_LogTipoMensagem;
			this.AV11LogCFENro = aP8_LogCFENro;
			this.AV12LogCFESerie = aP9_LogCFESerie;
			this.AV13LogCfeTipo = aP10_LogCfeTipo;
			this.AV14LogOrigem = aP11_LogOrigem;
			// A new collection on every call keeps items from an earlier call on the same instance
			// out of the result.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			initialize();
			ExecutePrivate();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Calls execute, which stores the out value in the field aP12_Gxm2rootcol, and returns
		/// Gxm2rootcol, the collection execute filled.
		/// </summary>
		public GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais,
                                                                                short aP1_LogErrCodigo,
                                                                                String aP2_LogErrDescricao,
                                                                                DateTime aP3_IniLogDtaHora,
                                                                                DateTime aP4_FimLogDtaHora,
                                                                                short aP5_LogTipoErro,
                                                                                short aP6_LogTipoAlerta,
                                                                                short aP7_LogTipoMensagem,
                                                                                int aP8_LogCFENro,
                                                                                String aP9_LogCFESerie,
                                                                                short aP10_LogCfeTipo,
                                                                                short aP11_LogOrigem )
		{
			execute(aP0_VariaveisGlobais, aP1_LogErrCodigo, aP2_LogErrDescricao, aP3_IniLogDtaHora, aP4_FimLogDtaHora, aP5_LogTipoErro, aP6_LogTipoAlerta, aP7_LogTipoMensagem, aP8_LogCFENro, aP9_LogCFESerie, aP10_LogCfeTipo, aP11_LogOrigem, out aP12_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Sets the same fields and a fresh collection as execute, but goes through SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself; the out value is whatever
		/// Gxm2rootcol holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais, short aP1_LogErrCodigo, String aP2_LogErrDescricao, DateTime aP3_IniLogDtaHora, DateTime aP4_FimLogDtaHora, short aP5_LogTipoErro, short aP6_LogTipoAlerta, short aP7_LogTipoMensagem, int aP8_LogCFENro, String aP9_LogCFESerie, short aP10_LogCfeTipo, short aP11_LogOrigem, out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol )
		{
			this.AV15VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV5LogErrCodigo = aP1_LogErrCodigo;
			this.AV6LogErrDescricao = aP2_LogErrDescricao;
			this.AV7IniLogDtaHora = aP3_IniLogDtaHora;
			this.AV8FimLogDtaHora = aP4_FimLogDtaHora;
			this.AV9LogTipoErro = aP5_LogTipoErro;
			this.AV10LogTipoAlerta = aP6_LogTipoAlerta;
			this.AV16LogTipoMensagem = aP7_LogTipoMensagem;
			this.AV11LogCFENro = aP8_LogCFENro;
			this.AV12LogCFESerie = aP9_LogCFESerie;
			this.AV13LogCfeTipo = aP10_LogCfeTipo;
			this.AV14LogOrigem = aP11_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			SubmitImpl();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P002L2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
				AV5LogErrCodigo, AV6LogErrDescricao, AV7IniLogDtaHora, AV8FimLogDtaHora, AV9LogTipoErro, AV10LogTipoAlerta, AV16LogTipoMensagem, AV11LogCFENro, AV12LogCFESerie, AV13LogCfeTipo, AV14LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A213LogTipo, A204LogCFENro, A205LogCFESerie, A203LogCFETipo, A208LogOrigem, A1EmpCodigo, AV15VariaveisGlobais.gxTpr_Codigoempresa, A878LogRuc, AV15VariaveisGlobais.gxTpr_Rucempresa, AV15VariaveisGlobais.gxTpr_Usrtipo
				},
				new int[]{
				2, 8, 8, 2, 2, 2, 3, 2, 2, 2, 8, 2, 3, 2, 2, 4, 10, 4, 10
				}
			});
			// Builds the LIKE value: trailing spaces are trimmed and "%" appended, and the SQL
			// wraps it in further "%" signs. For example "timeout  " becomes "timeout%", giving
			// the pattern "%timeout%%", which matches any description containing "timeout".
			lV6LogErrDescricao = StringUtil.Concat( StringUtil.RTrim( AV6LogErrDescricao), "%", "");
			// The value order here must match the ParDef order in cursorDefinitions: the three
			// company-visibility values first, then the filters in the same sequence.
			pr_default.execute(0, new Object[] {AV15VariaveisGlobais.gxTpr_Codigoempresa, AV15VariaveisGlobais.gxTpr_Rucempresa, AV15VariaveisGlobais.gxTpr_Usrtipo, AV5LogErrCodigo, lV6LogErrDescricao, AV7IniLogDtaHora, AV8FimLogDtaHora, AV9LogTipoErro, AV10LogTipoAlerta, AV16LogTipoMensagem, AV11LogCFENro, AV12LogCFESerie, AV13LogCfeTipo, AV14LogOrigem});
			// Reads until the cursor reports status 101, the value this loop treats as no more
			// rows; an empty result leaves the collection empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the buffers that getResults filled; only
				// LogSequencial is used for the output item.
				A878LogRuc = P002L2_A878LogRuc[0];
				n878LogRuc = P002L2_n878LogRuc[0];
				A1EmpCodigo = P002L2_A1EmpCodigo[0];
				n1EmpCodigo = P002L2_n1EmpCodigo[0];
				A208LogOrigem = P002L2_A208LogOrigem[0];
				A203LogCFETipo = P002L2_A203LogCFETipo[0];
				A205LogCFESerie = P002L2_A205LogCFESerie[0];
				A204LogCFENro = P002L2_A204LogCFENro[0];
				A213LogTipo = P002L2_A213LogTipo[0];
				A211LogDtaHora = P002L2_A211LogDtaHora[0];
				A210LogErrDescricao = P002L2_A210LogErrDescricao[0];
				A209LogErrCodigo = P002L2_A209LogErrCodigo[0];
				A202LogSequencial = P002L2_A202LogSequencial[0];
				// Each row gets its own new item, so items in the collection are distinct objects.
				Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
				Gxm2rootcol.Add(Gxm1sdtlogsistema, 0);
				Gxm1sdtlogsistema.gxTpr_Logsequencial = A202LogSequencial;
				// Advances the cursor, refilling the buffers for the next loop pass.
				pr_default.readNext(0);
			}
			// Closes the cursor before cleanup, which also ends the procedure through ExitApp.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Order matters: cursors close first, then the connections, and only when this instance
		/// owns the context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives strings empty values and the date DateTime.MinValue, the same value the helper
		/// treats as no date filter.
		/// </summary>
		public override void initialize( )
		{
			lV6LogErrDescricao = "";
			A210LogErrDescricao = "";
			A211LogDtaHora = (DateTime)(DateTime.MinValue);
			A205LogCFESerie = "";
			A878LogRuc = "";
			// Each buffer is a one-element array because getResults writes every row into index 0.
			P002L2_A878LogRuc = new String[] {""} ;
			P002L2_n878LogRuc = new bool[] {false} ;
			P002L2_A1EmpCodigo = new long[1] ;
			P002L2_n1EmpCodigo = new bool[] {false} ;
			P002L2_A208LogOrigem = new short[1] ;
			P002L2_A203LogCFETipo = new short[1] ;
			P002L2_A205LogCFESerie = new String[] {""} ;
			P002L2_A204LogCFENro = new int[1] ;
			P002L2_A213LogTipo = new short[1] ;
			P002L2_A211LogDtaHora = new DateTime[] {DateTime.MinValue} ;
			P002L2_A210LogErrDescricao = new String[] {""} ;
			P002L2_A209LogErrCodigo = new short[1] ;
			P002L2_A202LogSequencial = new long[1] ;
			Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			// The buffer order in this array defines buf[0] to buf[12] in getResults; reordering
			// either side would put column values into the wrong arrays.
			pr_default = new DataStoreProvider(context, new dp_buscalogsistemacount__default(),
				new Object[][] {
						new Object[] {
						P002L2_A878LogRuc, P002L2_n878LogRuc, P002L2_A1EmpCodigo, P002L2_n1EmpCodigo, P002L2_A208LogOrigem, P002L2_A203LogCFETipo, P002L2_A205LogCFESerie, P002L2_A204LogCFENro, P002L2_A213LogTipo, P002L2_A211LogDtaHora,
						P002L2_A210LogErrDescricao, P002L2_A209LogErrCodigo, P002L2_A202LogSequencial
						}
					}
				);
		}
		private short AV5LogErrCodigo;
		private short AV9LogTipoErro;
		private short AV10LogTipoAlerta;
		private short AV16LogTipoMensagem;
		private short AV13LogCfeTipo;
		private short AV14LogOrigem;
		private short A209LogErrCodigo;
		private short A213LogTipo;
		private short A203LogCFETipo;
		private short A208LogOrigem;
		private int AV11LogCFENro;
		private int A204LogCFENro;
		private long AV15VariaveisGlobais_gxTpr_Codigoempresa;
		private long A1EmpCodigo;
		private long A202LogSequencial;
		private String AV15VariaveisGlobais_gxTpr_Rucempresa;
		private String A878LogRuc;
		private DateTime AV7IniLogDtaHora;
		private DateTime AV8FimLogDtaHora;
		private DateTime A211LogDtaHora;
		/// <summary>
		/// Set from wasNull, so true means the column was NULL in the row rather than holding an
		/// empty or zero value.
		/// </summary>
		private bool n878LogRuc;
		private bool n1EmpCodigo;
		private String AV6LogErrDescricao;
		private String AV12LogCFESerie;
		private String AV15VariaveisGlobais_gxTpr_Usrtipo;
		/// <summary>
		/// Holds the trimmed description with a trailing "%", the value actually sent to the LIKE
		/// condition.
		/// </summary>
		private String lV6LogErrDescricao;
		private String A210LogErrDescricao;
		private String A205LogCFESerie;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV15VariaveisGlobais ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private String[] P002L2_A878LogRuc ;
		private bool[] P002L2_n878LogRuc ;
		private long[] P002L2_A1EmpCodigo ;
		private bool[] P002L2_n1EmpCodigo ;
		private short[] P002L2_A208LogOrigem ;
		private short[] P002L2_A203LogCFETipo ;
		private String[] P002L2_A205LogCFESerie ;
		private int[] P002L2_A204LogCFENro ;
		private short[] P002L2_A213LogTipo ;
		private DateTime[] P002L2_A211LogDtaHora ;
		private String[] P002L2_A210LogErrDescricao ;
		private short[] P002L2_A209LogErrCodigo ;
		private long[] P002L2_A202LogSequencial ;
		private SdtSDTLogSistema_SDTLogSistemaItem Gxm1sdtlogsistema ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol ;
	}

	/// <summary>
	/// Supplies the single cursor, builds its SQL at run time from the filter values, and copies
	/// each result row into the procedure's buffers.
	/// </summary>
	public class dp_buscalogsistemacount__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the static definitions exist, then returns one ForEachCursor for cursor 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once and then shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002L2;
				// Fourteen parameters; their order must match the values ExecutePrivate passes to
				// pr_default.execute and the indexes of the flag array built in
				// conditional_P002L2.
				prmP002L2 = new Object[] {
				new ParDef("@AV15Vari_2Codigoempresa",GXType.Decimal,10,0) ,
				new ParDef("@AV15Vari_1Rucempresa",GXType.NChar,12,0) ,
				new ParDef("@AV15VariaveisGlobais__Usrtipo",GXType.NVarChar,1,0) ,
				new ParDef("@AV5LogErrCodigo",GXType.Int16,3,0) ,
				new ParDef("@lV6LogErrDescricao",GXType.NVarChar,5000,0) ,
				new ParDef("@AV7IniLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("@AV8FimLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("@AV9LogTipoErro",GXType.Int16,1,0) ,
				new ParDef("@AV10LogTipoAlerta",GXType.Int16,1,0) ,
				new ParDef("@AV16LogTipoMensagem",GXType.Int16,1,0) ,
				new ParDef("@AV11LogCFENro",GXType.Int32,7,0) ,
				new ParDef("@AV12LogCFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV13LogCfeTipo",GXType.Int16,3,0) ,
				new ParDef("@AV14LogOrigem",GXType.Int16,2,0)
				};
				// The SQL text for cursor 0 is assembled in conditional_P002L2, which
				// getDynamicStatement calls.
				def= new CursorDef[] {
					new CursorDef("P002L2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002L2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// For cursor 0, casts the 24 values ExecutePrivate gave to dynParam, in the same order; a
		/// changed order or type there would make these casts fail. Any other cursor number goes to
		/// the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,  IGxContext context ,  Object[] dynConstraints )
		{
			int id = cursor;
			if ( id == 0 )
			{
				return conditional_P002L2(context, (short)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (DateTime)dynConstraints[13] , (short)dynConstraints[14] , (int)dynConstraints[15] , (String)dynConstraints[16] , (short)dynConstraints[17] , (short)dynConstraints[18] , (long)dynConstraints[19] , (long)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Builds the SELECT for the log table and returns it with a flag array. AddWhere collects
		/// conditions in scmdbuf, and each optional filter adds its condition only when it holds a
		/// non-default value. Otherwise it sets the flag of every parameter that the left-out
		/// condition would have used.
		/// </summary>
		protected Object[] conditional_P002L2( IGxContext context ,
		short AV5LogErrCodigo ,
		String AV6LogErrDescricao ,
		DateTime AV7IniLogDtaHora ,
		DateTime AV8FimLogDtaHora ,
		short AV9LogTipoErro ,
		short AV10LogTipoAlerta ,
		short AV16LogTipoMensagem ,
		int AV11LogCFENro ,
		String AV12LogCFESerie ,
		short AV13LogCfeTipo ,
		short AV14LogOrigem ,
		short A209LogErrCodigo ,
		String A210LogErrDescricao ,
		DateTime A211LogDtaHora ,
		short A213LogTipo ,
		int A204LogCFENro ,
		String A205LogCFESerie ,
		short A203LogCFETipo ,
		short A208LogOrigem ,
		long A1EmpCodigo ,
		long AV15VariaveisGlobais_gxTpr_Codigoempresa ,
		String A878LogRuc ,
		String AV15VariaveisGlobais_gxTpr_Rucempresa ,
		String AV15VariaveisGlobais_gxTpr_Usrtipo )
		{
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			String sFromString;
			String sOrderString;
			// One entry per parameter in prmP002L2; entries 0 to 2 stay 0 because the company
			// condition below is always added.
			short[] GXv_int2 = new short[14];
			Object[] GXv_Object3 = new Object[2];
			sSelectString = "SELECT [LogRuc], [EmpCodigo], [LogOrigem], [LogCFETipo], [LogCFESerie], [LogCFENro], [LogTipo], [LogDtaHora], [LogErrDescricao], [LogErrCodigo], [LogSequencial]";
			// NOLOCK lets SQL Server read the table without taking shared locks, so uncommitted
			// rows can be returned.
			sFromString = " FROM [TNUC010] WITH (NOLOCK)";
			// A row is visible if it belongs to the company code, or carries the company's RUC,
			// or, when the user type is 'A', has no company (0 or NULL) and no RUC (empty or
			// NULL).
			AddWhere(scmdbuf, "(( [EmpCodigo] = @AV15Vari_2Codigoempresa) or ( [LogRuc] = @AV15Vari_1Rucempresa) or ( @AV15VariaveisGlobais__Usrtipo = 'A' and ( ([EmpCodigo] = convert(int, 0)) or [EmpCodigo] IS NULL) and ( ([LogRuc] = '') or [LogRuc] IS NULL)))");
			// A zero code means no error-code filter.
			if ( ! (0==AV5LogErrCodigo) )
			{
				AddWhere(scmdbuf, "([LogErrCodigo] = @AV5LogErrCodigo)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// A description that is empty after trimming trailing spaces means no text filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6LogErrDescricao)) )
			{
				AddWhere(scmdbuf, "([LogErrDescricao] like '%' + @lV6LogErrDescricao + '%')");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			// DateTime.MinValue leaves a bound open; with only a start date set, the result is
			// every row from that moment on.
			if ( ! (DateTime.MinValue==AV7IniLogDtaHora) )
			{
				AddWhere(scmdbuf, "([LogDtaHora] >= @AV7IniLogDtaHora)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ! (DateTime.MinValue==AV8FimLogDtaHora) )
			{
				AddWhere(scmdbuf, "([LogDtaHora] <= @AV8FimLogDtaHora)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// The type condition is added when at least one of the three type inputs holds its own
			// code, and it compares LogTipo with all three inputs. For example, error 1 with the
			// others 0 gives LogTipo = 1 or LogTipo = 0 or LogTipo = 0.
			if ( ( AV9LogTipoErro == 1 ) || ( AV10LogTipoAlerta == 2 ) || ( AV16LogTipoMensagem == 3 ) )
			{
				AddWhere(scmdbuf, "([LogTipo] = @AV9LogTipoErro or [LogTipo] = @AV10LogTipoAlerta or [LogTipo] = @AV16LogTipoMensagem)");
			}
			else
			{
				// The type condition uses three parameters, so all three are flagged when it is
				// left out.
				GXv_int2[7] = 1;
				GXv_int2[8] = 1;
				GXv_int2[9] = 1;
			}
			// Zero means no filter on CFE number, and the same zero test is used for CFE type and
			// origin below.
			if ( ! (0==AV11LogCFENro) )
			{
				AddWhere(scmdbuf, "([LogCFENro] = @AV11LogCFENro)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			// A serie that is blank after trimming means no serie filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12LogCFESerie)) )
			{
				AddWhere(scmdbuf, "([LogCFESerie] = @AV12LogCFESerie)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			if ( ! (0==AV13LogCfeTipo) )
			{
				AddWhere(scmdbuf, "([LogCFETipo] = @AV13LogCfeTipo)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			if ( ! (0==AV14LogOrigem) )
			{
				AddWhere(scmdbuf, "([LogOrigem] = @AV14LogOrigem)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			// Newest first; LogSequencial descending orders rows that have the same timestamp.
			sOrderString = " ORDER BY [LogDtaHora] DESC, [LogSequencial] DESC";
			// Element 0 is the full SQL, element 1 the parameter flags.
			GXv_Object3[0] = sSelectString + sFromString + scmdbuf.ToString() + sOrderString;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Maps SELECT columns 1 to 11 into buffer slots in the order initialize registered them.
		/// The nullable LogRuc and EmpCodigo each take an extra wasNull slot, so 11 columns fill 13
		/// slots. LogRuc is read with length 12.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((String[]) buf[6])[0] = rslt.getVarchar(5);
					((int[]) buf[7])[0] = rslt.getInt(6);
					((short[]) buf[8])[0] = rslt.getShort(7);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
					((String[]) buf[10])[0] = rslt.getVarchar(9);
					((short[]) buf[11])[0] = rslt.getShort(10);
					((long[]) buf[12])[0] = rslt.getLong(11);
					break;
			}
		}

		public dp_buscalogsistemacount__default(): base()
		{
		}

		/// <summary>
		/// No custom binding; parameters are bound by the base class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
			                          IFieldSetter stmt ,
			                          Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
