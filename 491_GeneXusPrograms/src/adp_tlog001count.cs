/*
 * Lists system log entries from the "Logs" data store that match optional filters, and returns one
 * collection item per row. The caller's filter values are copied into fields. ExecutePrivate then
 * passes them to the helper class, which builds the SELECT at run time: a company-scope condition
 * is always added, and each other filter is added only when its value is set. The cursor fills
 * one-element buffers for each row, and the loop copies them into fields. Only the log code and
 * the log date of each row go into a new item in the output collection.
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

namespace GeneXus.Programs {
	public class adp_tlog001count : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context, loads the data stores and marks itself
		/// IsMain, so cleanup closes the connections it opened.
		/// </summary>
		public adp_tlog001count( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public adp_tlog001count( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run. The parameters are copied to fields before initialize, which only
		/// resets row buffers and the cursor provider and leaves them alone. The output collection
		/// is created fresh on each call, so repeated calls do not pile up items. The out parameter
		/// receives the same collection that ExecutePrivate filled.
		/// </summary>
		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           short aP1_LogErrCodigo ,
                           string aP2_LogErrDescricao ,
                           DateTime aP3_IniLogDtaHora ,
                           DateTime aP4_FimLogDtaHora ,
                           short aP5_LogTipoErro ,
                           short aP6_LogTipoAlerta ,
                           short aP7_LogTipoMensagem ,
                           int aP8_LogCFENro ,
                           string aP9_LogCFESerie ,
                           short aP10_LogCfeTipo ,
                           short aP11_LogOrigem ,
                           out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol )
		{
			this.AV16VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV10LogErrCodigo = aP1_LogErrCodigo;
			this.AV11LogErrDescricao = aP2_LogErrDescricao;
			this.AV6IniLogDtaHora = aP3_IniLogDtaHora;
			this.AV5FimLogDtaHora = aP4_FimLogDtaHora;
			this.AV14LogTipoErro = aP5_LogTipoErro;
			this.AV13LogTipoAlerta = aP6_LogTipoAlerta;
			this.AV15LogTipoMensagem = aP7_LogTipoMensagem;
			this.AV7LogCFENro = aP8_LogCFENro;
			this.AV8LogCFESerie = aP9_LogCFESerie;
			this.AV9LogCfeTipo = aP10_LogCfeTipo;
			this.AV12LogOrigem = aP11_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			initialize();
			ExecutePrivate();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Convenience form that returns the collection instead of using an out parameter. The out
		/// argument is the private aP12_Gxm2rootcol field; the value returned is Gxm2rootcol, which
		/// refers to the same collection after execute.
		/// </summary>
		public GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                                                        short aP1_LogErrCodigo ,
                                                                        string aP2_LogErrDescricao ,
                                                                        DateTime aP3_IniLogDtaHora ,
                                                                        DateTime aP4_FimLogDtaHora ,
                                                                        short aP5_LogTipoErro ,
                                                                        short aP6_LogTipoAlerta ,
                                                                        short aP7_LogTipoMensagem ,
                                                                        int aP8_LogCFENro ,
                                                                        string aP9_LogCFESerie ,
                                                                        short aP10_LogCfeTipo ,
                                                                        short aP11_LogOrigem )
		{
			execute(aP0_VariaveisGlobais, aP1_LogErrCodigo, aP2_LogErrDescricao, aP3_IniLogDtaHora, aP4_FimLogDtaHora, aP5_LogTipoErro, aP6_LogTipoAlerta, aP7_LogTipoMensagem, aP8_LogCFENro, aP9_LogCFESerie, aP10_LogCfeTipo, aP11_LogOrigem, out aP12_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Same parameter copy as execute, but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. The out parameter receives the collection object
		/// created here.
		/// </summary>
		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                   short aP1_LogErrCodigo ,
                                   string aP2_LogErrDescricao ,
                                   DateTime aP3_IniLogDtaHora ,
                                   DateTime aP4_FimLogDtaHora ,
                                   short aP5_LogTipoErro ,
                                   short aP6_LogTipoAlerta ,
                                   short aP7_LogTipoMensagem ,
                                   int aP8_LogCFENro ,
                                   string aP9_LogCFESerie ,
                                   short aP10_LogCfeTipo ,
                                   short aP11_LogOrigem ,
                                   out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol )
		{
			this.AV16VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV10LogErrCodigo = aP1_LogErrCodigo;
			this.AV11LogErrDescricao = aP2_LogErrDescricao;
			this.AV6IniLogDtaHora = aP3_IniLogDtaHora;
			this.AV5FimLogDtaHora = aP4_FimLogDtaHora;
			this.AV14LogTipoErro = aP5_LogTipoErro;
			this.AV13LogTipoAlerta = aP6_LogTipoAlerta;
			this.AV15LogTipoMensagem = aP7_LogTipoMensagem;
			this.AV7LogCFENro = aP8_LogCFENro;
			this.AV8LogCFESerie = aP9_LogCFESerie;
			this.AV9LogCfeTipo = aP10_LogCfeTipo;
			this.AV12LogOrigem = aP11_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			SubmitImpl();
			aP12_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// The first array holds the values the dynamic SQL builder needs, in the exact positional
		/// order getDynamicStatement unpacks as dynConstraints[0..23]. Adding, removing or
		/// reordering an entry must be matched there, or the casts there fail.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			pr_logs.dynParam(0, new Object[]{ new Object[]{
			                                     AV10LogErrCodigo ,
			                                     AV11LogErrDescricao ,
			                                     AV6IniLogDtaHora ,
			                                     AV5FimLogDtaHora ,
			                                     AV14LogTipoErro ,
			                                     AV13LogTipoAlerta ,
			                                     AV15LogTipoMensagem ,
			                                     AV7LogCFENro ,
			                                     AV8LogCFESerie ,
			                                     AV9LogCfeTipo ,
			                                     AV12LogOrigem ,
			                                     A2398LgErrCodigo ,
			                                     A2399LgErrDescricao ,
			                                     A2390LgData ,
			                                     A2401LgTipo ,
			                                     A2393LgCFENro ,
			                                     A2394LgCFESerie ,
			                                     A2392LgCFETipo ,
			                                     A2397LgOrigem ,
			                                     A2410LgEmpresa ,
			                                     AV16VariaveisGlobais.gxTpr_Codigoempresa ,
			                                     A2402LgRUC ,
			                                     AV16VariaveisGlobais.gxTpr_Rucempresa ,
			                                     AV16VariaveisGlobais.gxTpr_Usrtipo } ,
			                                     new int[]{
			                                     2, 8, 8, 2, 2, 2, 3, 2, 2, 4, 8, 2, 3, 2, 2, 4, 10, 4, 10
			                                     }
			});
			// The trimmed description gets a trailing "%". The SQL also wraps it as '%' || value
			// || '%', so "timeout  " becomes "timeout%" and matches any description containing
			// "timeout". Only this pattern variable is bound; the raw AV11 value only decides
			// whether the clause is added.
			lV11LogErrDescricao = StringUtil.Concat( StringUtil.RTrim( AV11LogErrDescricao), "%", "");
			/* Using cursor P002W2 */
			pr_logs.execute(0, new Object[] {AV16VariaveisGlobais.gxTpr_Codigoempresa, AV16VariaveisGlobais.gxTpr_Rucempresa, AV16VariaveisGlobais.gxTpr_Usrtipo, AV10LogErrCodigo, lV11LogErrDescricao, AV6IniLogDtaHora, AV5FimLogDtaHora, AV14LogTipoErro, AV13LogTipoAlerta, AV15LogTipoMensagem, AV7LogCFENro, AV8LogCFESerie, AV9LogCfeTipo, AV12LogOrigem});
			// Each pass handles the row currently in the P002W2 buffers. The loop ends when the
			// cursor status is 101, which this loop treats as no more rows, so an empty result
			// leaves the collection empty.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				A2402LgRUC = P002W2_A2402LgRUC[0];
				n2402LgRUC = P002W2_n2402LgRUC[0];
				A2410LgEmpresa = P002W2_A2410LgEmpresa[0];
				n2410LgEmpresa = P002W2_n2410LgEmpresa[0];
				A2397LgOrigem = P002W2_A2397LgOrigem[0];
				A2392LgCFETipo = P002W2_A2392LgCFETipo[0];
				A2394LgCFESerie = P002W2_A2394LgCFESerie[0];
				A2393LgCFENro = P002W2_A2393LgCFENro[0];
				A2401LgTipo = P002W2_A2401LgTipo[0];
				A2390LgData = P002W2_A2390LgData[0];
				A2399LgErrDescricao = P002W2_A2399LgErrDescricao[0];
				A2398LgErrCodigo = P002W2_A2398LgErrCodigo[0];
				A2389LgCodigo = P002W2_A2389LgCodigo[0];
				// A new item is created for every row. Reusing Gxm1sdtlogsistema would add the
				// same object repeatedly. The item is added before its properties are set, which
				// works because the collection holds the object itself.
				Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
				Gxm2rootcol.Add(Gxm1sdtlogsistema, 0);
				// Only the sequence code and the date/time are copied. The other columns read
				// above are loaded into fields but not put into the item.
				Gxm1sdtlogsistema.gxTpr_Logsequencial = A2389LgCodigo;
				Gxm1sdtlogsistema.gxTpr_Logdtahora = A2390LgData;
				pr_logs.readNext(0);
			}
			// The cursor is closed before cleanup. Cleanup also ends the program through ExitApp,
			// so no code placed after this call in ExecutePrivate should be expected to run.
			pr_logs.close(0);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain). A
		/// caller that passed its context in keeps its connections open.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each P002W2 array holds a single element, because the cursor delivers one row at a time
		/// into index 0. Their order in the Object[] passed to DataStoreProvider is the buf index
		/// order that getResults writes to, so the two lists must change together.
		/// </summary>
		public override void initialize( )
		{
			lV11LogErrDescricao = "";
			A2399LgErrDescricao = "";
			A2390LgData = (DateTime)(DateTime.MinValue);
			A2394LgCFESerie = "";
			A2402LgRUC = "";
			P002W2_A2402LgRUC = new string[] {""} ;
			P002W2_n2402LgRUC = new bool[] {false} ;
			P002W2_A2410LgEmpresa = new long[1] ;
			P002W2_n2410LgEmpresa = new bool[] {false} ;
			P002W2_A2397LgOrigem = new short[1] ;
			P002W2_A2392LgCFETipo = new short[1] ;
			P002W2_A2394LgCFESerie = new string[] {""} ;
			P002W2_A2393LgCFENro = new int[1] ;
			P002W2_A2401LgTipo = new short[1] ;
			P002W2_A2390LgData = new DateTime[] {DateTime.MinValue} ;
			P002W2_A2399LgErrDescricao = new string[] {""} ;
			P002W2_A2398LgErrCodigo = new long[1] ;
			P002W2_A2389LgCodigo = new long[1] ;
			Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			pr_logs = new DataStoreProvider(context, new adp_tlog001count__logs(),
				new Object[][] {
					new Object[] {
					P002W2_A2402LgRUC, P002W2_n2402LgRUC, P002W2_A2410LgEmpresa, P002W2_n2410LgEmpresa, P002W2_A2397LgOrigem, P002W2_A2392LgCFETipo, P002W2_A2394LgCFESerie, P002W2_A2393LgCFENro, P002W2_A2401LgTipo, P002W2_A2390LgData,
					P002W2_A2399LgErrDescricao, P002W2_A2398LgErrCodigo, P002W2_A2389LgCodigo
					}
				}
			);
		}

		private short AV10LogErrCodigo ;
		private short AV14LogTipoErro ;
		private short AV13LogTipoAlerta ;
		private short AV15LogTipoMensagem ;
		private short AV9LogCfeTipo ;
		private short AV12LogOrigem ;
		private short A2401LgTipo ;
		private short A2392LgCFETipo ;
		private short A2397LgOrigem ;
		private int AV7LogCFENro ;
		private int A2393LgCFENro ;
		private long AV16VariaveisGlobais_gxTpr_Codigoempresa ;
		private long A2398LgErrCodigo ;
		private long A2410LgEmpresa ;
		private long A2389LgCodigo ;
		private string AV16VariaveisGlobais_gxTpr_Rucempresa ;
		private string A2402LgRUC ;
		private DateTime AV6IniLogDtaHora ;
		private DateTime AV5FimLogDtaHora ;
		private DateTime A2390LgData ;
		/// <summary>
		/// Null flags for the two nullable columns, lgruc and lgempresa. They are set from wasNull
		/// in getResults, since a NULL reads back as an ordinary default value.
		/// </summary>
		private bool n2402LgRUC ;
		private bool n2410LgEmpresa ;
		private string AV11LogErrDescricao ;
		private string AV8LogCFESerie ;
		private string AV16VariaveisGlobais_gxTpr_Usrtipo ;
		/// <summary>
		/// Holds the LIKE pattern built from AV11LogErrDescricao; see ExecutePrivate.
		/// </summary>
		private string lV11LogErrDescricao ;
		private string A2399LgErrDescricao ;
		private string A2394LgCFESerie ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV16VariaveisGlobais ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> Gxm2rootcol ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// Single-row fetch buffers filled by adp_tlog001count__logs.getResults; the field names
		/// give the column each one receives.
		/// </summary>
		private string[] P002W2_A2402LgRUC ;
		private bool[] P002W2_n2402LgRUC ;
		private long[] P002W2_A2410LgEmpresa ;
		private bool[] P002W2_n2410LgEmpresa ;
		private short[] P002W2_A2397LgOrigem ;
		private short[] P002W2_A2392LgCFETipo ;
		private string[] P002W2_A2394LgCFESerie ;
		private int[] P002W2_A2393LgCFENro ;
		private short[] P002W2_A2401LgTipo ;
		private DateTime[] P002W2_A2390LgData ;
		private string[] P002W2_A2399LgErrDescricao ;
		private long[] P002W2_A2398LgErrCodigo ;
		private long[] P002W2_A2389LgCodigo ;
		private SdtSDTLogSistema_SDTLogSistemaItem Gxm1sdtlogsistema ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP12_Gxm2rootcol ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and row mapping for the one cursor used by
	/// adp_tlog001count, against the data store named "LOGS".
	/// </summary>
	public class adp_tlog001count__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definition is built once by cursorDefinitions and shared by every
		/// instance of this helper.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Builds the SELECT for one execution. It returns a two-element array: the SQL text, and a
		/// short[14] in which a 1 at index i marks bound parameter i (ParDef order) as absent from
		/// the WHERE clause. That lets the fixed parameter list from ExecutePrivate be bound even
		/// when some clauses are left out. Only some of the parameters in the signature are read;
		/// the row-column ones just fill positions in dynConstraints.
		/// </summary>
		protected Object[] conditional_P002W2(IGxContext context, short AV10LogErrCodigo, string AV11LogErrDescricao, DateTime AV6IniLogDtaHora, DateTime AV5FimLogDtaHora, short AV14LogTipoErro, short AV13LogTipoAlerta, short AV15LogTipoMensagem, int AV7LogCFENro, string AV8LogCFESerie, short AV9LogCfeTipo, short AV12LogOrigem, long A2398LgErrCodigo, string A2399LgErrDescricao, DateTime A2390LgData, short A2401LgTipo, int A2393LgCFENro, string A2394LgCFESerie, short A2392LgCFETipo, short A2397LgOrigem, long A2410LgEmpresa, long AV16VariaveisGlobais_gxTpr_Codigoempresa, string A2402LgRUC, string AV16VariaveisGlobais_gxTpr_Rucempresa, string AV16VariaveisGlobais_gxTpr_Usrtipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int35 ;
			GXv_int35 = new short [14] ;
			Object[] GXv_Object36 ;
			GXv_Object36 = new Object [2] ;
			scmdbuf = "SELECT lgruc, lgempresa, lgorigem, lgcfetipo, lgcfeserie, lgcfenro, lgtipo, lgdata, lgerrdescricao, lgerrcodigo, lgcodigo FROM tlog001";
			// Company scope, added on every call, so indexes 0 to 2 of GXv_int35 are never
			// flagged. A row qualifies if it belongs to the caller's company code, or has the
			// caller's RUC, or the caller's user type is 'A' and the row has neither a company (0
			// or NULL) nor a non-blank RUC.
			AddWhere(sWhereString, "(( lgempresa = :AV16Vari_2Codigoempresa) or ( lgruc = ( :AV16Vari_1Rucempresa)) or ( :AV16VariaveisGlobais__Usrtipo = ( 'A') and ( (lgempresa = 0) or lgempresa IS NULL) and ( (char_length(trim(trailing ' ' from lgruc))=0) or lgruc IS NULL)))");
			// Each optional filter follows this pattern: a zero, blank or DateTime.MinValue value
			// means "no filter", and the matching parameter index is flagged instead of a clause
			// being added.
			if ( ! (0==AV10LogErrCodigo) )
			{
				AddWhere(sWhereString, "(lgerrcodigo = :AV10LogErrCodigo)");
			}
			else
			{
				GXv_int35[3] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11LogErrDescricao)) )
			{
				AddWhere(sWhereString, "(lgerrdescricao like '%' || :lV11LogErrDescricao || '%')");
			}
			else
			{
				GXv_int35[4] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV6IniLogDtaHora) ) )
			{
				AddWhere(sWhereString, "(lgdata >= :AV6IniLogDtaHora)");
			}
			else
			{
				GXv_int35[5] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV5FimLogDtaHora) ) )
			{
				AddWhere(sWhereString, "(lgdata <= :AV5FimLogDtaHora)");
			}
			else
			{
				GXv_int35[6] = 1;
			}
			// Any one of the three type values equal to its own code (1, 2 or 3) turns on a single
			// OR clause that binds all three values as passed. When none matches, all three
			// parameters, indexes 7 to 9, are flagged together.
			if ( ( AV14LogTipoErro == 1 ) || ( AV13LogTipoAlerta == 2 ) || ( AV15LogTipoMensagem == 3 ) )
			{
				AddWhere(sWhereString, "(lgtipo = :AV14LogTipoErro or lgtipo = :AV13LogTipoAlerta or lgtipo = :AV15LogTipoMensagem)");
			}
			else
			{
				GXv_int35[7] = 1;
				GXv_int35[8] = 1;
				GXv_int35[9] = 1;
			}
			if ( ! (0==AV7LogCFENro) )
			{
				AddWhere(sWhereString, "(lgcfenro = :AV7LogCFENro)");
			}
			else
			{
				GXv_int35[10] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8LogCFESerie)) )
			{
				AddWhere(sWhereString, "(lgcfeserie = ( :AV8LogCFESerie))");
			}
			else
			{
				GXv_int35[11] = 1;
			}
			if ( ! (0==AV9LogCfeTipo) )
			{
				AddWhere(sWhereString, "(lgcfetipo = :AV9LogCfeTipo)");
			}
			else
			{
				GXv_int35[12] = 1;
			}
			if ( ! (0==AV12LogOrigem) )
			{
				AddWhere(sWhereString, "(lgorigem = :AV12LogOrigem)");
			}
			else
			{
				GXv_int35[13] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// Rows come back ordered by log code and then date, which is the order the items are
			// added to the output collection.
			scmdbuf = scmdbuf + " ORDER BY lgcodigo, lgdata";
			GXv_Object36[0] = scmdbuf;
			GXv_Object36[1] = GXv_int35;
			return GXv_Object36 ;
		}

		/// <summary>
		/// Cursor 0 unpacks dynConstraints by position in the order built in ExecutePrivate. A type
		/// mismatch there raises an InvalidCastException here. Other cursor numbers go to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P002W2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (long)dynConstraints[11] , (string)dynConstraints[12] , (DateTime)dynConstraints[13] , (short)dynConstraints[14] , (int)dynConstraints[15] , (string)dynConstraints[16] , (short)dynConstraints[17] , (short)dynConstraints[18] , (long)dynConstraints[19] , (long)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Makes sure the static definition exists before wrapping it, so calling getCursors first
		/// is enough to initialise def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built only while def is null. The ParDef order is the binding order of the array passed
		/// to pr_logs.execute, and the index space used by GXv_int35, so all three must stay
		/// aligned. The statement text passed here is the literal "scmdbuf"; the SQL actually run
		/// is the one getDynamicStatement returns for this cursor.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP002W2;
				prmP002W2 = new Object[] {
				new ParDef("AV16Vari_2Codigoempresa",GXType.Int64,10,0) ,
				new ParDef("AV16Vari_1Rucempresa",GXType.NChar,12,0) ,
				new ParDef("AV16VariaveisGlobais__Usrtipo",GXType.Char,1,0) ,
				new ParDef("AV10LogErrCodigo",GXType.Int16,3,0) ,
				new ParDef("lV11LogErrDescricao",GXType.Char,255,0) ,
				new ParDef("AV6IniLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("AV5FimLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("AV14LogTipoErro",GXType.Int16,1,0) ,
				new ParDef("AV13LogTipoAlerta",GXType.Int16,1,0) ,
				new ParDef("AV15LogTipoMensagem",GXType.Int16,1,0) ,
				new ParDef("AV7LogCFENro",GXType.Int32,7,0) ,
				new ParDef("AV8LogCFESerie",GXType.Char,2,0) ,
				new ParDef("AV9LogCfeTipo",GXType.Int16,3,0) ,
				new ParDef("AV12LogOrigem",GXType.Int16,2,0)
				};
				def= new CursorDef[] {
					new CursorDef("P002W2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W2, 100,GxCacheFrequency.OFF ,false,false )
				};
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. Column numbers 1 to 11
		/// follow the SELECT list in conditional_P002W2. Each wasNull call comes right after the
		/// read of its column, because it reports on the value read just before it.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((short[]) buf[4])[0] = rslt.getShort(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((short[]) buf[8])[0] = rslt.getShort(7);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
						((string[]) buf[10])[0] = rslt.getVarchar(9);
						((long[]) buf[11])[0] = rslt.getLong(10);
						((long[]) buf[12])[0] = rslt.getLong(11);
						break;
			}
		}
		/// <summary>
		/// Names the data store this helper's cursor runs against.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "LOGS";
		}
	}

}
