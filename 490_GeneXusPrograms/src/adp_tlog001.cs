/*
 * Runs a filtered, paged query over the system log table and returns one page of entries as a
 * collection of log items, newest first. A caller passes the page number, the page size, a
 * global-variables object that identifies the company and user, and optional filters, where zero,
 * an empty string or DateTime.MinValue means that filter is not used. The execute path stores the
 * arguments in fields, builds the one-row fetch buffers in initialize, and runs ExecutePrivate.
 * The helper class adp_tlog001__logs builds the SQL text at run time with only the conditions that
 * are in use, and copies each fetched row into the shared buffers. ExecutePrivate then turns each
 * buffered row into a collection item.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class adp_tlog001 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns a fresh context and loads its data stores, so IsMain
		/// is true and cleanup will close the connections.
		/// </summary>
		public adp_tlog001( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public adp_tlog001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. A fresh result collection is created on every call, so results
		/// never carry over between calls. initialize must run before ExecutePrivate because it
		/// creates the buffers and the cursor provider that the query uses.
		/// </summary>
		public void execute( long aP0_NumeroDaPagina ,
							int aP1_QtdRegistrosPorPagina ,
							SdtVariaveisGlobais aP2_VariaveisGlobais ,
							short aP3_LogErrCodigo ,
							String aP4_LogErrDescricao ,
							DateTime aP5_IniLogDtaHora ,
							DateTime aP6_FimLogDtaHora ,
							short aP7_LogTipoErro ,
							short aP8_LogTipoAlerta ,
							short aP9_LogTipoMensagem ,
							int aP10_LogCFENro ,
							String aP11_LogCFESerie ,
							short aP12_LogCfeTipo ,
							short aP13_LogOrigem ,
							out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol )
		{
			this.AV6NumeroDaPagina = aP0_NumeroDaPagina;
			this.AV5QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
			this.AV7VariaveisGlobais = aP2_VariaveisGlobais;
			this.AV8LogErrCodigo = aP3_LogErrCodigo;
			this.AV9LogErrDescricao = aP4_LogErrDescricao;
			this.AV10IniLogDtaHora = aP5_IniLogDtaHora;
			this.AV11FimLogDtaHora = aP6_FimLogDtaHora;
			this.AV12LogTipoErro = aP7_LogTipoErro;
			this.AV13LogTipoAlerta = aP8_LogTipoAlerta;
			this.AV18LogTipoMensagem = aP9_LogTipoMensagem;
			this.AV14LogCFENro = aP10_LogCFENro;
			this.AV15LogCFESerie = aP11_LogCFESerie;
			this.AV16LogCfeTipo = aP12_LogCfeTipo;
			this.AV17LogOrigem = aP13_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			initialize();
			ExecutePrivate();
			aP14_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Wrapper over execute for callers that want the page as a return value instead of an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> executeUdp( long aP0_NumeroDaPagina ,
		                                                                        int aP1_QtdRegistrosPorPagina ,
		                                                                        SdtVariaveisGlobais aP2_VariaveisGlobais ,
		                                                                        short aP3_LogErrCodigo ,
		                                                                        String aP4_LogErrDescricao ,
		                                                                        DateTime aP5_IniLogDtaHora ,
		                                                                        DateTime aP6_FimLogDtaHora ,
		                                                                        short aP7_LogTipoErro ,
		                                                                        short aP8_LogTipoAlerta ,
		                                                                        short aP9_LogTipoMensagem ,
		                                                                        int aP10_LogCFENro ,
		                                                                        String aP11_LogCFESerie ,
		                                                                        short aP12_LogCfeTipo ,
		                                                                        short aP13_LogOrigem )
		{
			execute(aP0_NumeroDaPagina, aP1_QtdRegistrosPorPagina, aP2_VariaveisGlobais, aP3_LogErrCodigo, aP4_LogErrDescricao, aP5_IniLogDtaHora, aP6_FimLogDtaHora, aP7_LogTipoErro, aP8_LogTipoAlerta, aP9_LogTipoMensagem, aP10_LogCFENro, aP11_LogCFESerie, aP12_LogCfeTipo, aP13_LogOrigem, out aP14_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the same arguments as execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. It returns the collection reference created
		/// here.
		/// </summary>
		public void executeSubmit( long aP0_NumeroDaPagina ,
		                           int aP1_QtdRegistrosPorPagina ,
		                           SdtVariaveisGlobais aP2_VariaveisGlobais ,
		                           short aP3_LogErrCodigo ,
		                           String aP4_LogErrDescricao ,
		                           DateTime aP5_IniLogDtaHora ,
		                           DateTime aP6_FimLogDtaHora ,
		                           short aP7_LogTipoErro ,
		                           short aP8_LogTipoAlerta ,
		                           short aP9_LogTipoMensagem ,
		                           int aP10_LogCFENro ,
		                           String aP11_LogCFESerie ,
		                           short aP12_LogCfeTipo ,
		                           short aP13_LogOrigem ,
		                           out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol )
		{
			this.AV6NumeroDaPagina = aP0_NumeroDaPagina;
			this.AV5QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
			this.AV7VariaveisGlobais = aP2_VariaveisGlobais;
			this.AV8LogErrCodigo = aP3_LogErrCodigo;
			this.AV9LogErrDescricao = aP4_LogErrDescricao;
			this.AV10IniLogDtaHora = aP5_IniLogDtaHora;
			this.AV11FimLogDtaHora = aP6_FimLogDtaHora;
			this.AV12LogTipoErro = aP7_LogTipoErro;
			this.AV13LogTipoAlerta = aP8_LogTipoAlerta;
			this.AV18LogTipoMensagem = aP9_LogTipoMensagem;
			this.AV14LogCFENro = aP10_LogCFENro;
			this.AV15LogCFESerie = aP11_LogCFESerie;
			this.AV16LogCfeTipo = aP12_LogCfeTipo;
			this.AV17LogOrigem = aP13_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "") ;
			SubmitImpl();
			aP14_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Converts the 1-based page number into a row offset. For example, page 3 with 20 rows
			// per page gives offset (3-1)*20 = 40 and a limit of 20, so rows 41 to 60 are
			// returned. A page size of 0 gives offset 0, and the SQL CASE then falls back to a
			// limit of 1e9, which returns every remaining row.
			GXPagingFrom2 = (int)(((AV6NumeroDaPagina-1))*AV5QtdRegistrosPorPagina);
			GXPagingTo2 = AV5QtdRegistrosPorPagina;
			/* Using cursor P002V2 */
			pr_logs.dynParam(0, new Object[]{ new Object[]{
			                                     AV8LogErrCodigo ,
			                                     AV9LogErrDescricao ,
			                                     AV10IniLogDtaHora ,
			                                     AV11FimLogDtaHora ,
			                                     AV12LogTipoErro ,
			                                     AV13LogTipoAlerta ,
			                                     AV18LogTipoMensagem ,
			                                     AV14LogCFENro ,
			                                     AV15LogCFESerie ,
			                                     AV16LogCfeTipo ,
			                                     AV17LogOrigem ,
			                                     A2398LgErrCodigo ,
			                                     A2399LgErrDescricao ,
			                                     A2390LgData ,
			                                     A2401LgTipo ,
			                                     A2393LgCFENro ,
			                                     A2394LgCFESerie ,
			                                     A2392LgCFETipo ,
			                                     A2397LgOrigem ,
			                                     A2410LgEmpresa ,
			                                     AV7VariaveisGlobais.gxTpr_Codigoempresa ,
			                                     A2402LgRUC ,
			                                     AV7VariaveisGlobais.gxTpr_Rucempresa ,
			                                     AV7VariaveisGlobais.gxTpr_Usrtipo } ,
			                                     new int[]{
			                                     2, 8, 8, 2, 2, 2, 3, 2, 2, 4,
			                                     8, 2, 3, 2, 2, 4, 10, 4, 10
			                                     }
			});
			// Builds the LIKE parameter: trailing blanks are trimmed and "%" is appended, and the
			// SQL also wraps the value in '%'. For example, "timeout  " becomes "timeout%" and
			// matches any description containing "timeout". This value is only bound when the
			// description filter is active.
			lV9LogErrDescricao = StringUtil.Concat( StringUtil.RTrim( AV9LogErrDescricao), "%", "");
			// The argument order must match the ParDef list in cursorDefinitions position for
			// position. GXPagingTo2 appears twice because the LIMIT CASE expression reads it
			// twice.
			pr_logs.execute(0, new Object[] {AV7VariaveisGlobais.gxTpr_Codigoempresa, AV7VariaveisGlobais.gxTpr_Rucempresa, AV7VariaveisGlobais.gxTpr_Usrtipo, AV8LogErrCodigo, lV9LogErrDescricao, AV10IniLogDtaHora, AV11FimLogDtaHora, AV12LogTipoErro, AV13LogTipoAlerta, AV18LogTipoMensagem, AV14LogCFENro, AV15LogCFESerie, AV16LogCfeTipo, AV17LogOrigem, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
			// Status 101 from the provider marks the end of the result set, so the loop reads
			// until no rows remain.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				// getResults has just filled the one-element buffers with the current row, and
				// they are copied into the row fields here. The null flags for lgruc and lgempresa
				// are read here but are not copied to the output item.
				A2402LgRUC = P002V2_A2402LgRUC[0];
				n2402LgRUC = P002V2_n2402LgRUC[0];
				A2410LgEmpresa = P002V2_A2410LgEmpresa[0];
				n2410LgEmpresa = P002V2_n2410LgEmpresa[0];
				A2397LgOrigem = P002V2_A2397LgOrigem[0];
				A2392LgCFETipo = P002V2_A2392LgCFETipo[0];
				A2394LgCFESerie = P002V2_A2394LgCFESerie[0];
				A2393LgCFENro = P002V2_A2393LgCFENro[0];
				A2401LgTipo = P002V2_A2401LgTipo[0];
				A2390LgData = P002V2_A2390LgData[0];
				A2399LgErrDescricao = P002V2_A2399LgErrDescricao[0];
				A2398LgErrCodigo = P002V2_A2398LgErrCodigo[0];
				A2400LgObj = P002V2_A2400LgObj[0];
				A2389LgCodigo = P002V2_A2389LgCodigo[0];
				Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
				// The item is added before its properties are set. The collection holds the
				// reference, so the values assigned afterwards still appear in it.
				Gxm2rootcol.Add(Gxm1sdtlogsistema, 0);
				Gxm1sdtlogsistema.gxTpr_Logsequencial = A2389LgCodigo;
				Gxm1sdtlogsistema.gxTpr_Logdtahora = A2390LgData;
				// The log error code is read as a long, but the output property is short, so the
				// value is narrowed with a cast.
				Gxm1sdtlogsistema.gxTpr_Logerrcodigo = (short)(A2398LgErrCodigo);
				Gxm1sdtlogsistema.gxTpr_Logerrdescricao = A2399LgErrDescricao;
				Gxm1sdtlogsistema.gxTpr_Logtipo = A2401LgTipo;
				Gxm1sdtlogsistema.gxTpr_Logcfenro = A2393LgCFENro;
				Gxm1sdtlogsistema.gxTpr_Logcfeserie = A2394LgCFESerie;
				Gxm1sdtlogsistema.gxTpr_Logcfetipo = A2392LgCFETipo;
				Gxm1sdtlogsistema.gxTpr_Logorigem = A2397LgOrigem;
				Gxm1sdtlogsistema.gxTpr_Logobj = A2400LgObj;
				pr_logs.readNext(0);
			}
			// The cursor is closed before cleanup. cleanup also ends the procedure through
			// ExitApp, so no code should follow it.
			pr_logs.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created its own context, because a
			// shared context still belongs to the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets the state for each run and creates one-element arrays that act as the fetch
			// buffers for a single row.
			lV9LogErrDescricao = "";
			A2399LgErrDescricao = "";
			A2390LgData = (DateTime)(DateTime.MinValue);
			A2394LgCFESerie = "";
			A2402LgRUC = "";
			P002V2_A2402LgRUC = new String[] {""} ;
			P002V2_n2402LgRUC = new bool[] {false} ;
			P002V2_A2410LgEmpresa = new long[1] ;
			P002V2_n2410LgEmpresa = new bool[] {false} ;
			P002V2_A2397LgOrigem = new short[1] ;
			P002V2_A2392LgCFETipo = new short[1] ;
			P002V2_A2394LgCFESerie = new String[] {""} ;
			P002V2_A2393LgCFENro = new int[1] ;
			P002V2_A2401LgTipo = new short[1] ;
			P002V2_A2390LgData = new DateTime[] {DateTime.MinValue} ;
			P002V2_A2399LgErrDescricao = new String[] {""} ;
			P002V2_A2398LgErrCodigo = new long[1] ;
			P002V2_A2400LgObj = new String[] {""} ;
			P002V2_A2389LgCodigo = new long[1] ;
			A2400LgObj = "";
			Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			// The order of the buffers in this array is the buf index order that getResults writes
			// to (0 to 13). Reordering either side would put values in the wrong fields or cause
			// an invalid cast.
			pr_logs = new DataStoreProvider(context, new adp_tlog001__logs(),
				new Object[][] {
					new Object[] {
					P002V2_A2402LgRUC, P002V2_n2402LgRUC, P002V2_A2410LgEmpresa, P002V2_n2410LgEmpresa, P002V2_A2397LgOrigem, P002V2_A2392LgCFETipo, P002V2_A2394LgCFESerie, P002V2_A2393LgCFENro, P002V2_A2401LgTipo, P002V2_A2390LgData,
					P002V2_A2399LgErrDescricao, P002V2_A2398LgErrCodigo, P002V2_A2400LgObj, P002V2_A2389LgCodigo
					}
				}
			);
		}

		private short AV8LogErrCodigo ;
		private short AV12LogTipoErro ;
		private short AV13LogTipoAlerta ;
		private short AV18LogTipoMensagem ;
		private short AV16LogCfeTipo ;
		private short AV17LogOrigem ;
		private short A2401LgTipo ;
		private short A2392LgCFETipo ;
		private short A2397LgOrigem ;
		private int AV5QtdRegistrosPorPagina ;
		private int AV14LogCFENro ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A2393LgCFENro ;
		private long AV6NumeroDaPagina ;
		private long AV7VariaveisGlobais_gxTpr_Codigoempresa ;
		private long A2398LgErrCodigo ;
		private long A2410LgEmpresa ;
		private long A2389LgCodigo ;
		private String AV7VariaveisGlobais_gxTpr_Rucempresa ;
		private String A2402LgRUC ;
		private DateTime AV10IniLogDtaHora ;
		private DateTime AV11FimLogDtaHora ;
		private DateTime A2390LgData ;
		private bool n2402LgRUC ;
		private bool n2410LgEmpresa ;
		private String AV9LogErrDescricao ;
		private String AV15LogCFESerie ;
		private String AV7VariaveisGlobais_gxTpr_Usrtipo ;
		private String lV9LogErrDescricao ;
		private String A2399LgErrDescricao ;
		private String A2394LgCFESerie ;
		private String A2400LgObj ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV7VariaveisGlobais ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> Gxm2rootcol ;
		private IDataStoreProvider pr_logs ;
		private String[] P002V2_A2402LgRUC ;
		private bool[] P002V2_n2402LgRUC ;
		private long[] P002V2_A2410LgEmpresa ;
		private bool[] P002V2_n2410LgEmpresa ;
		private short[] P002V2_A2397LgOrigem ;
		private short[] P002V2_A2392LgCFETipo ;
		private String[] P002V2_A2394LgCFESerie ;
		private int[] P002V2_A2393LgCFENro ;
		private short[] P002V2_A2401LgTipo ;
		private DateTime[] P002V2_A2390LgData ;
		private String[] P002V2_A2399LgErrDescricao ;
		private long[] P002V2_A2398LgErrCodigo ;
		private String[] P002V2_A2400LgObj ;
		private long[] P002V2_A2389LgCodigo ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol ;
		private SdtSDTLogSistema_SDTLogSistemaItem Gxm1sdtlogsistema ;
	}

	/// <summary>
	/// Data-store helper for the log query. It supplies the dynamic SQL for cursor 0, the parameter
	/// definitions, the column reads and the data-store name.
	/// </summary>
	public class adp_tlog001__logs : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT statement from only the filters that are set, and returns the SQL text
		/// together with an array of flags. Each flag index matches a ParDef position: a 1 marks a
		/// parameter whose condition was left out, so its placeholder does not appear in the SQL.
		/// Indexes 0 to 2, for the company condition, and 14 to 16, for paging, are never flagged
		/// because those clauses are always present.
		/// </summary>
		protected Object[] conditional_P002V2( IGxContext context ,
		                                       short AV8LogErrCodigo ,
		                                       String AV9LogErrDescricao ,
		                                       DateTime AV10IniLogDtaHora ,
		                                       DateTime AV11FimLogDtaHora ,
		                                       short AV12LogTipoErro ,
		                                       short AV13LogTipoAlerta ,
		                                       short AV18LogTipoMensagem ,
		                                       int AV14LogCFENro ,
		                                       String AV15LogCFESerie ,
		                                       short AV16LogCfeTipo ,
		                                       short AV17LogOrigem ,
		                                       long A2398LgErrCodigo ,
		                                       String A2399LgErrDescricao ,
		                                       DateTime A2390LgData ,
		                                       short A2401LgTipo ,
		                                       int A2393LgCFENro ,
		                                       String A2394LgCFESerie ,
		                                       short A2392LgCFETipo ,
		                                       short A2397LgOrigem ,
		                                       long A2410LgEmpresa ,
		                                       long AV7VariaveisGlobais_gxTpr_Codigoempresa ,
		                                       String A2402LgRUC ,
		                                       String AV7VariaveisGlobais_gxTpr_Rucempresa ,
		                                       String AV7VariaveisGlobais_gxTpr_Usrtipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[17];
			Object[] GXv_Object2 = new Object[2];
			String sSelectString = " lgruc, lgempresa, lgorigem, lgcfetipo, lgcfeserie, lgcfenro, lgtipo, lgdata, lgerrdescricao, lgerrcodigo, lgobj, lgcodigo";
			String sFromString = " FROM tlog001";
			String sOrderString = "";
			// This condition is always applied. A row is visible if it belongs to the user's
			// company, or matches the company RUC, or, only when the user type is 'A', has no
			// company (0 or NULL) and a blank or NULL RUC.
			AddWhere(sWhereString, "(( lgempresa = :AV7Varia_2Codigoempresa) or ( lgruc = ( :AV7Varia_1Rucempresa)) or ( :AV7VariaveisGlobais__Usrtipo = ( 'A') and ( (lgempresa = 0) or lgempresa IS NULL) and ( (char_length(trim(trailing ' ' from lgruc))=0) or lgruc IS NULL)))");
			if ( ! (0==AV8LogErrCodigo) )
			{
				AddWhere(sWhereString, "(lgerrcodigo = :AV8LogErrCodigo)");
			}
			else
			{
				// Error code 0 means the filter is off, so the parameter at position 3
				// (AV8LogErrCodigo) is flagged as unused.
				GXv_int1[3] = 1;
			}
			// The check runs on the trimmed description, so a value of only blanks also counts as
			// no filter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9LogErrDescricao)) )
			{
				AddWhere(sWhereString, "(lgerrdescricao like '%' || :lV9LogErrDescricao || '%')");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// DateTime.MinValue means no bound. The start and end bounds are independent, so a
			// caller can give just one of them for an open-ended range.
			if ( ! (DateTime.MinValue==AV10IniLogDtaHora) )
			{
				AddWhere(sWhereString, "(lgdata >= :AV10IniLogDtaHora)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ! (DateTime.MinValue==AV11FimLogDtaHora) )
			{
				AddWhere(sWhereString, "(lgdata <= :AV11FimLogDtaHora)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The type filter is on if any of the three type arguments has its expected value (1,
			// 2 or 3). All three are then bound, so error=1, alert=0 and message=0 matches lgtipo
			// 1 or 0. When the filter is off, positions 7 to 9 are all flagged.
			if ( ( AV12LogTipoErro == 1 ) || ( AV13LogTipoAlerta == 2 ) || ( AV18LogTipoMensagem == 3 ) )
			{
				AddWhere(sWhereString, "(lgtipo = :AV12LogTipoErro or lgtipo = :AV13LogTipoAlerta or lgtipo = :AV18LogTipoMensagem)");
			}
			else
			{
				GXv_int1[7] = 1;
				GXv_int1[8] = 1;
				GXv_int1[9] = 1;
			}
			if ( ! (0==AV14LogCFENro) )
			{
				AddWhere(sWhereString, "(lgcfenro = :AV14LogCFENro)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// The CFE series filter uses exact equality after the same blank check used for the
			// description.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15LogCFESerie)) )
			{
				AddWhere(sWhereString, "(lgcfeserie = ( :AV15LogCFESerie))");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ! (0==AV16LogCfeTipo) )
			{
				AddWhere(sWhereString, "(lgcfetipo = :AV16LogCfeTipo)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ! (0==AV17LogOrigem) )
			{
				AddWhere(sWhereString, "(lgorigem = :AV17LogOrigem)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Rows are sorted newest first, and lgcodigo breaks ties between rows with the same
			// timestamp. This keeps the row order fixed, so OFFSET paging neither repeats nor
			// skips rows between pages.
			sOrderString += " ORDER BY lgdata DESC, lgcodigo DESC";
			// OFFSET and LIMIT come last, so paging applies after filtering and sorting. A page
			// size that is zero or negative removes the practical limit through the 1e9 fallback.
			scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Dispatches by cursor number. Cursor 0 unpacks the 24 constraint values in exactly the
		/// order ExecutePrivate passes them to dynParam, so the casts must stay in step with that
		/// array. Any other cursor goes to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P002V2(context, (short)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (long)dynConstraints[11] , (String)dynConstraints[12] , (DateTime)dynConstraints[13] , (short)dynConstraints[14] , (int)dynConstraints[15] , (String)dynConstraints[16] , (short)dynConstraints[17] , (short)dynConstraints[18] , (long)dynConstraints[19] , (long)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Makes sure the static definitions exist before wrapping cursor 0 as a forward-only
		/// ForEach cursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					 new ForEachCursor(def[0])
				 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy one-time build: later calls reuse the existing array.
			if ( def == null )
			{
				Object[] prmP002V2;
				// There are 17 parameters in the order execute binds them. The sizes limit the
				// bound values: RUC is 12 characters, the user type is 1, the description pattern
				// is up to 255 and the series is 2.
				prmP002V2 = new Object[] {
				new ParDef("AV7Varia_2Codigoempresa",GXType.Int64,10,0) ,
				new ParDef("AV7Varia_1Rucempresa",GXType.Char,12,0) ,
				new ParDef("AV7VariaveisGlobais__Usrtipo",GXType.VarChar,1,0) ,
				new ParDef("AV8LogErrCodigo",GXType.Int16,3,0) ,
				new ParDef("lV9LogErrDescricao",GXType.VarChar,255,0) ,
				new ParDef("AV10IniLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("AV11FimLogDtaHora",GXType.DateTime,8,8) ,
				new ParDef("AV12LogTipoErro",GXType.Int16,1,0) ,
				new ParDef("AV13LogTipoAlerta",GXType.Int16,1,0) ,
				new ParDef("AV18LogTipoMensagem",GXType.Int16,1,0) ,
				new ParDef("AV14LogCFENro",GXType.Int32,7,0) ,
				new ParDef("AV15LogCFESerie",GXType.VarChar,2,0) ,
				new ParDef("AV16LogCfeTipo",GXType.Int16,3,0) ,
				new ParDef("AV17LogOrigem",GXType.Int16,2,0) ,
				new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo2",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P002V2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers created in initialize. Column ordinals 1 to 12
		/// follow the order of sSelectString, and the null checks run straight after reading lgruc
		/// and lgempresa, because wasNull refers to those columns.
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
					((long[]) buf[11])[0] = rslt.getLong(10);
					((String[]) buf[12])[0] = rslt.getVarchar(11);
					((long[]) buf[13])[0] = rslt.getLong(12);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Ties this helper to the logs data store that the procedure opens under the name
			// "Logs".
			return "LOGS";
		}

	}

}
