/*
 * Returns one page of system log entries visible to the session's company as a collection of
 * SDTLogSistemaItem objects, newest first. Callers use execute or executeUdp: execute stores every
 * argument in a field, initialize prepares the row buffers and the data store provider, and
 * ExecutePrivate computes the row range, passes the filter values to dynParam and reads cursor
 * P002K2. The helper class dp_buscalogsistema__default builds that cursor's SQL at run time,
 * adding each optional WHERE clause only when its filter value is set. It also copies each result
 * row into the shared buffer arrays that ExecutePrivate turns into new items.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;

namespace GeneXus.Programs
{
	public class dp_buscalogsistema : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close that context's connections.
		/// </summary>
		public dp_buscalogsistema()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, so IsMain stays false and
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public dp_buscalogsistema(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies each argument into a field, because ExecutePrivate and the dynamic query read
		/// them from there. The collection is created before initialize so the read loop has a
		/// target, and it is handed back through the out parameter after the loop. A zero, blank or
		/// DateTime.MinValue filter argument switches that filter off.
		/// </summary>
		public void execute(short aP0_NumeroDaPagina, short aP1_QtdRegistrosPorPagina, SdtVariaveisGlobais aP2_VariaveisGlobais, short aP3_LogErrCodigo, string aP4_LogErrDescricao, DateTime aP5_IniLogDtaHora, DateTime aP6_FimLogDtaHora, short aP7_LogTipoErro, short aP8_LogTipoAlerta, short aP9_LogTipoMensagem, int aP10_LogCFENro, string aP11_LogCFESerie, short aP12_LogCfeTipo, short aP13_LogOrigem, out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol)
		{
			this.AV7NumeroDaPagina = aP0_NumeroDaPagina;
			this.AV6QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
			this.AV5VariaveisGlobais = aP2_VariaveisGlobais;
			this.AV11LogErrCodigo = aP3_LogErrCodigo;
			this.AV12LogErrDescricao = aP4_LogErrDescricao;
			this.AV13IniLogDtaHora = aP5_IniLogDtaHora;
			this.AV14FimLogDtaHora = aP6_FimLogDtaHora;
			this.AV18LogTipoErro = aP7_LogTipoErro;
			this.AV17LogTipoAlerta = aP8_LogTipoAlerta;
			this.AV16LogTipoMensagem = aP9_LogTipoMensagem;
			this.AV8LogCFENro = aP10_LogCFENro;
			this.AV9LogCFESerie = aP11_LogCFESerie;
			this.AV10LogCfeTipo = aP12_LogCfeTipo;
			this.AV15LogOrigem = aP13_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "");
			initialize();
			ExecutePrivate();
			aP14_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Same as execute but also returns the collection; the out argument fills the
		/// aP14_Gxm2rootcol field, and the return value reads Gxm2rootcol, which holds the same
		/// reference.
		/// </summary>
		public GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> executeUdp( short aP0_NumeroDaPagina ,
                                                                               short aP1_QtdRegistrosPorPagina ,
                                                                               SdtVariaveisGlobais aP2_VariaveisGlobais ,
                                                                               short aP3_LogErrCodigo ,
                                                                               string aP4_LogErrDescricao ,
                                                                               DateTime aP5_IniLogDtaHora ,
                                                                               DateTime aP6_FimLogDtaHora ,
                                                                               short aP7_LogTipoErro ,
                                                                               short aP8_LogTipoAlerta ,
                                                                               short aP9_LogTipoMensagem ,
                                                                               int aP10_LogCFENro ,
                                                                               string aP11_LogCFESerie ,
                                                                               short aP12_LogCfeTipo ,
                                                                               short aP13_LogOrigem )
		{
			execute(aP0_NumeroDaPagina, aP1_QtdRegistrosPorPagina, aP2_VariaveisGlobais, aP3_LogErrCodigo, aP4_LogErrDescricao, aP5_IniLogDtaHora, aP6_FimLogDtaHora, aP7_LogTipoErro, aP8_LogTipoAlerta, aP9_LogTipoMensagem, aP10_LogCFENro, aP11_LogCFESerie, aP12_LogCfeTipo, aP13_LogOrigem, out aP14_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Stores the arguments like execute but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself; the out parameter receives the collection created
		/// here.
		/// </summary>
		public void executeSubmit( short aP0_NumeroDaPagina ,
		                           short aP1_QtdRegistrosPorPagina ,
		                           SdtVariaveisGlobais aP2_VariaveisGlobais ,
		                           short aP3_LogErrCodigo ,
		                           string aP4_LogErrDescricao ,
		                           DateTime aP5_IniLogDtaHora ,
		                           DateTime aP6_FimLogDtaHora ,
		                           short aP7_LogTipoErro ,
		                           short aP8_LogTipoAlerta ,
		                           short aP9_LogTipoMensagem ,
		                           int aP10_LogCFENro ,
		                           string aP11_LogCFESerie ,
		                           short aP12_LogCfeTipo ,
		                           short aP13_LogOrigem ,
		                           out GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol )
		{
			this.AV7NumeroDaPagina = aP0_NumeroDaPagina;
			this.AV6QtdRegistrosPorPagina = aP1_QtdRegistrosPorPagina;
			this.AV5VariaveisGlobais = aP2_VariaveisGlobais;
			this.AV11LogErrCodigo = aP3_LogErrCodigo;
			this.AV12LogErrDescricao = aP4_LogErrDescricao;
			this.AV13IniLogDtaHora = aP5_IniLogDtaHora;
			this.AV14FimLogDtaHora = aP6_FimLogDtaHora;
			this.AV18LogTipoErro = aP7_LogTipoErro;
			this.AV17LogTipoAlerta = aP8_LogTipoAlerta;
			this.AV16LogTipoMensagem = aP9_LogTipoMensagem;
			this.AV8LogCFENro = aP10_LogCFENro;
			this.AV9LogCFESerie = aP11_LogCFESerie;
			this.AV10LogCfeTipo = aP12_LogCfeTipo;
			this.AV15LogOrigem = aP13_LogOrigem;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem>( context, "SDTLogSistemaItem", "");
			SubmitImpl();
			aP14_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate()
		{
			// Turns the 1-based page number into an inclusive row range: page 3 with 20 rows per
			// page gives rows 41 to 60. With 0 rows per page, From is 1 and To is 0, and the SQL
			// treats To below From as no upper limit, so every matching row comes back. Page 0
			// with 10 rows gives -9 to 0, which matches no row number. Short operands are promoted
			// to int, so the product cannot overflow.
			GXPagingFrom2 = (int)(((AV7NumeroDaPagina - 1) * AV6QtdRegistrosPorPagina) + 1);
			GXPagingTo2 = (int)((((AV7NumeroDaPagina - 1) * AV6QtdRegistrosPorPagina) + AV6QtdRegistrosPorPagina));
			// Gives the data store the values that getDynamicStatement uses to choose WHERE
			// clauses; getDynamicStatement casts the elements of this array by position, so its
			// order and types must change together with those casts.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			AV11LogErrCodigo, AV12LogErrDescricao, AV13IniLogDtaHora, AV14FimLogDtaHora, AV18LogTipoErro, AV17LogTipoAlerta, AV16LogTipoMensagem, AV8LogCFENro, AV9LogCFESerie, AV10LogCfeTipo,
			AV15LogOrigem, A209LogErrCodigo, A210LogErrDescricao, A211LogDtaHora, A213LogTipo, A204LogCFENro, A205LogCFESerie, A203LogCFETipo, A208LogOrigem, A1EmpCodigo,
			AV5VariaveisGlobais.gxTpr_Codigoempresa, A878LogRuc, AV5VariaveisGlobais.gxTpr_Rucempresa, AV5VariaveisGlobais.gxTpr_Usrtipo } ,
			new int[]{ 2, 8, 8, 2, 2, 2, 3, 2, 2, 2, 8, 2, 3, 2, 2, 4, 10, 4, 10 }
			});
			// Trims trailing blanks and appends a wildcard; the SQL also wraps the value in '%',
			// so a description of "timeout  " is matched as '%timeout%%', a contains test.
			lV12LogErrDescricao = StringUtil.Concat( StringUtil.RTrim( AV12LogErrDescricao), "%", "");
			/* Using cursor P002K2 */
			pr_default.execute(0, new Object[] {AV5VariaveisGlobais.gxTpr_Codigoempresa, AV5VariaveisGlobais.gxTpr_Rucempresa, AV5VariaveisGlobais.gxTpr_Usrtipo, AV11LogErrCodigo, lV12LogErrDescricao, AV13IniLogDtaHora, AV14FimLogDtaHora, AV18LogTipoErro, AV17LogTipoAlerta, AV16LogTipoMensagem, AV8LogCFENro, AV9LogCFESerie, AV10LogCfeTipo, AV15LogOrigem, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
			// The execute arguments above are positional and follow prmP002K2: company values
			// first, then the filters, then both paging bounds twice, because the SQL names each
			// bound twice. The loop runs until the cursor status becomes 101, and readNext at the
			// end of each pass fetches the next row into the P002K2 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults has just written the current row into element 0 of each buffer array;
				// it is copied into the A fields before the next fetch overwrites it.
				A878LogRuc = P002K2_A878LogRuc[0];
				n878LogRuc = P002K2_n878LogRuc[0];
				A1EmpCodigo = P002K2_A1EmpCodigo[0];
				n1EmpCodigo = P002K2_n1EmpCodigo[0];
				A208LogOrigem = P002K2_A208LogOrigem[0];
				A203LogCFETipo = P002K2_A203LogCFETipo[0];
				A205LogCFESerie = P002K2_A205LogCFESerie[0];
				A204LogCFENro = P002K2_A204LogCFENro[0];
				A213LogTipo = P002K2_A213LogTipo[0];
				A211LogDtaHora = P002K2_A211LogDtaHora[0];
				A210LogErrDescricao = P002K2_A210LogErrDescricao[0];
				A209LogErrCodigo = P002K2_A209LogErrCodigo[0];
				A212LogObj = P002K2_A212LogObj[0];
				A202LogSequencial = P002K2_A202LogSequencial[0];
				// One new item per row; it is added before its properties are set, which works
				// because the collection holds the reference. LogRuc and EmpCodigo are read from
				// the row but not copied to the item.
				Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
				Gxm2rootcol.Add(Gxm1sdtlogsistema, 0);
				Gxm1sdtlogsistema.gxTpr_Logsequencial = A202LogSequencial;
				Gxm1sdtlogsistema.gxTpr_Logerrcodigo = A209LogErrCodigo;
				Gxm1sdtlogsistema.gxTpr_Logerrdescricao = A210LogErrDescricao;
				Gxm1sdtlogsistema.gxTpr_Logdtahora = A211LogDtaHora;
				Gxm1sdtlogsistema.gxTpr_Logtipo = A213LogTipo;
				Gxm1sdtlogsistema.gxTpr_Logcfenro = A204LogCFENro;
				Gxm1sdtlogsistema.gxTpr_Logcfeserie = A205LogCFESerie;
				Gxm1sdtlogsistema.gxTpr_Logcfetipo = A203LogCFETipo;
				Gxm1sdtlogsistema.gxTpr_Logorigem = A208LogOrigem;
				Gxm1sdtlogsistema.gxTpr_Logobj = A212LogObj;
				pr_default.readNext(0);
			}
			// Closes the cursor before cleanup, which also closes cursors and, for a standalone
			// run, the connections.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate. Connections are closed only when IsMain is true,
		/// because a context passed in by a caller still belongs to that caller.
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
		/// Allocates the one-element buffer arrays that getResults fills for each row and builds
		/// pr_default with them. The order of arrays in the buffer list must match the buf indexes
		/// in getResults, because buf[0] to buf[13] are addressed by position.
		/// </summary>
		public override void initialize( )
		{
			lV12LogErrDescricao = "";
			A210LogErrDescricao = "";
			A211LogDtaHora = (DateTime)(DateTime.MinValue);
			A205LogCFESerie = "";
			A878LogRuc = "";
			P002K2_A878LogRuc = new string[] {""} ;
			P002K2_n878LogRuc = new bool[] {false} ;
			P002K2_A1EmpCodigo = new long[1] ;
			P002K2_n1EmpCodigo = new bool[] {false} ;
			P002K2_A208LogOrigem = new short[1] ;
			P002K2_A203LogCFETipo = new short[1] ;
			P002K2_A205LogCFESerie = new string[] {""} ;
			P002K2_A204LogCFENro = new int[1] ;
			P002K2_A213LogTipo = new short[1] ;
			P002K2_A211LogDtaHora = new DateTime[] {DateTime.MinValue} ;
			P002K2_A210LogErrDescricao = new string[] {""} ;
			P002K2_A209LogErrCodigo = new short[1] ;
			P002K2_A212LogObj = new string[] {""} ;
			P002K2_A202LogSequencial = new long[1] ;
			A212LogObj = "";
			Gxm1sdtlogsistema = new SdtSDTLogSistema_SDTLogSistemaItem(context);
			pr_default = new DataStoreProvider(context, new dp_buscalogsistema__default(),
				new Object[][] {
					new Object[] {
					P002K2_A878LogRuc, P002K2_n878LogRuc, P002K2_A1EmpCodigo, P002K2_n1EmpCodigo, P002K2_A208LogOrigem, P002K2_A203LogCFETipo, P002K2_A205LogCFESerie, P002K2_A204LogCFENro, P002K2_A213LogTipo, P002K2_A211LogDtaHora,
					P002K2_A210LogErrDescricao, P002K2_A209LogErrCodigo, P002K2_A212LogObj, P002K2_A202LogSequencial
					}
				}
			);
		}

		/// <summary>
		/// AV fields hold the caller's arguments, A fields the current row's columns, and the n
		/// fields whether the nullable LogRuc and EmpCodigo columns were NULL.
		/// </summary>
		private short AV7NumeroDaPagina ;
		private short AV6QtdRegistrosPorPagina ;
		private short AV11LogErrCodigo ;
		private short AV18LogTipoErro ;
		private short AV17LogTipoAlerta ;
		private short AV16LogTipoMensagem ;
		private short AV10LogCfeTipo ;
		private short AV15LogOrigem ;
		private short A209LogErrCodigo ;
		private short A213LogTipo ;
		private short A203LogCFETipo ;
		private short A208LogOrigem ;
		private int AV8LogCFENro ;
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A204LogCFENro ;
		private long AV5VariaveisGlobais_gxTpr_Codigoempresa ;
		private long A1EmpCodigo ;
		private long A202LogSequencial ;
		private string AV5VariaveisGlobais_gxTpr_Rucempresa ;
		private string A878LogRuc ;
		private DateTime AV13IniLogDtaHora ;
		private DateTime AV14FimLogDtaHora ;
		private DateTime A211LogDtaHora ;
		private bool n878LogRuc ;
		private bool n1EmpCodigo ;
		private string AV12LogErrDescricao ;
		private string AV9LogCFESerie ;
		private string AV5VariaveisGlobais_gxTpr_Usrtipo ;
		private string lV12LogErrDescricao ;
		private string A210LogErrDescricao ;
		private string A205LogCFESerie ;
		private string A212LogObj ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtVariaveisGlobais AV5VariaveisGlobais ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers shared with pr_default through initialize; each fetch overwrites
		/// element 0.
		/// </summary>
		private string[] P002K2_A878LogRuc ;
		private bool[] P002K2_n878LogRuc ;
		private long[] P002K2_A1EmpCodigo ;
		private bool[] P002K2_n1EmpCodigo ;
		private short[] P002K2_A208LogOrigem ;
		private short[] P002K2_A203LogCFETipo ;
		private string[] P002K2_A205LogCFESerie ;
		private int[] P002K2_A204LogCFENro ;
		private short[] P002K2_A213LogTipo ;
		private DateTime[] P002K2_A211LogDtaHora ;
		private string[] P002K2_A210LogErrDescricao ;
		private short[] P002K2_A209LogErrCodigo ;
		private string[] P002K2_A212LogObj ;
		private long[] P002K2_A202LogSequencial ;
		private SdtSDTLogSistema_SDTLogSistemaItem Gxm1sdtlogsistema ;
		private GXBaseCollection<SdtSDTLogSistema_SDTLogSistemaItem> aP14_Gxm2rootcol ;
	}

	/// <summary>
	/// Describes cursor P002K2 for the data store provider: its parameters, its SQL, built on each
	/// call, and how result columns map to the buffers.
	/// </summary>
	public class dp_buscalogsistema__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built once and reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			 {
				 Object[] prmP002K2;
				 // Parameter definitions in binding order; each index here is the index
				 // conditional_P002K2 flags in GXv_int3, and the paging entries appear twice to
				 // match their two uses each in the SQL.
				 prmP002K2 = new Object[] {
				 new ParDef("@AV5Varia_2Codigoempresa",GXType.Int64,10,0) ,
				 new ParDef("@AV5Varia_1Rucempresa",GXType.NVarChar,12,0) ,
				 new ParDef("@AV5VariaveisGlobais__Usrtipo",GXType.NChar,1,0) ,
				 new ParDef("@AV11LogErrCodigo",GXType.Int16,3,0) ,
				 new ParDef("@lV12LogErrDescricao",GXType.NChar,5000,0) ,
				 new ParDef("@AV13IniLogDtaHora",GXType.DateTime,8,8) ,
				 new ParDef("@AV14FimLogDtaHora",GXType.DateTime,8,8) ,
				 new ParDef("@AV18LogTipoErro",GXType.Int16,1,0) ,
				 new ParDef("@AV17LogTipoAlerta",GXType.Int16,1,0) ,
				 new ParDef("@AV16LogTipoMensagem",GXType.Int16,1,0) ,
				 new ParDef("@AV8LogCFENro",GXType.Int32,7,0) ,
				 new ParDef("@AV9LogCFESerie",GXType.NChar,2,0) ,
				 new ParDef("@AV10LogCfeTipo",GXType.Int16,3,0) ,
				 new ParDef("@AV15LogOrigem",GXType.Int16,2,0) ,
				 new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				 new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				 };
				 // getDynamicStatement supplies the SQL text for cursor 0 from the dynParam values
				 // set in ExecutePrivate.
				 def= new CursorDef[] {
					new CursorDef("P002K2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002K2, 100,GxCacheFrequency.OFF,false,false )
				};
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column numbers follow the select list in conditional_P002K2 (LogRuc first,
				// LogSequencial twelfth), and buf indexes follow the buffer list in initialize;
				// reordering either side breaks the mapping. LogRuc is read with length 12, and
				// the NULL states of LogRuc and EmpCodigo go to buf[1] and buf[3].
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
					((short[]) buf[11])[0] = rslt.getShort(10);
					((string[]) buf[12])[0] = rslt.getVarchar(11);
					((long[]) buf[13])[0] = rslt.getLong(12);
					break;
			}
		}

		/// <summary>
		/// Returns the SELECT text for cursor 0 and an 18-element flag array aligned with
		/// prmP002K2, in which 1 is set exactly for parameters whose clause was left out of the
		/// statement.
		/// </summary>
		protected Object[] conditional_P002K2(IGxContext context, short AV11LogErrCodigo, string AV12LogErrDescricao, DateTime AV13IniLogDtaHora, DateTime AV14FimLogDtaHora, short AV18LogTipoErro, short AV17LogTipoAlerta, short AV16LogTipoMensagem, int AV8LogCFENro, string AV9LogCFESerie, short AV10LogCfeTipo, short AV15LogOrigem, short A209LogErrCodigo, string A210LogErrDescricao, DateTime A211LogDtaHora, short A213LogTipo, int A204LogCFENro, string A205LogCFESerie, short A203LogCFETipo, short A208LogOrigem, long A1EmpCodigo, long AV5VariaveisGlobais_gxTpr_Codigoempresa, string A878LogRuc, string AV5VariaveisGlobais_gxTpr_Rucempresa, string AV5VariaveisGlobais_gxTpr_Usrtipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[18];
			Object[] GXv_Object4 = new Object[2];
			string sSelectString = " [LogRuc], [EmpCodigo], [LogOrigem], [LogCFETipo], [LogCFESerie], [LogCFENro], [LogTipo], [LogDtaHora], [LogErrDescricao], [LogErrCodigo], [LogObj], [LogSequencial]";
			string sFromString = " FROM [TNUC010] WITH (NOLOCK)";
			string sOrderString = "";
			// Always applied: a row is visible if its company code or RUC matches the session's,
			// or, when the user type is 'A', if it has neither a company code (0 or NULL) nor a
			// RUC ('' or NULL).
			AddWhere(sWhereString, "(( [EmpCodigo] = @AV5Varia_2Codigoempresa) or ( [LogRuc] = @AV5Varia_1Rucempresa) or ( @AV5VariaveisGlobais__Usrtipo = 'A' and ( ([EmpCodigo] = convert(int, 0)) or [EmpCodigo] IS NULL) and ( ([LogRuc] = '') or [LogRuc] IS NULL)))");
			// Each optional filter follows this pattern: a zero, blank or DateTime.MinValue value
			// leaves the clause out and flags its parameter index.
			if ( ! (0==AV11LogErrCodigo) )
			{
				AddWhere(sWhereString, "([LogErrCodigo] = @AV11LogErrCodigo)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV12LogErrDescricao)) )
			{
				AddWhere(sWhereString, "([LogErrDescricao] like '%' + @lV12LogErrDescricao + '%')");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// Start and end bounds are independent, so giving only one yields an open range; both
			// bounds are inclusive.
			if ( ! ( (DateTime.MinValue==AV13IniLogDtaHora) ) )
			{
				AddWhere(sWhereString, "([LogDtaHora] >= @AV13IniLogDtaHora)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ! ( (DateTime.MinValue==AV14FimLogDtaHora) ) )
			{
				AddWhere(sWhereString, "([LogDtaHora] <= @AV14FimLogDtaHora)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			// The type clause is added when any of the three arguments holds its own value, and it
			// then compares LogTipo with all three: erro 1, alerta 0, mensagem 3 matches types 1,
			// 0 and 3. When none holds, all three parameters are flagged.
			if ( AV18LogTipoErro == 1 || AV17LogTipoAlerta == 2 || AV16LogTipoMensagem == 3 )
			{
				AddWhere(sWhereString, "([LogTipo] = @AV18LogTipoErro or [LogTipo] = @AV17LogTipoAlerta or [LogTipo] = @AV16LogTipoMensagem)");
			}
			else
			{
				GXv_int3[7] = 1;
				GXv_int3[8] = 1;
				GXv_int3[9] = 1;
			}
			if ( ! (0==AV8LogCFENro) )
			{
				AddWhere(sWhereString, "([LogCFENro] = @AV8LogCFENro)");
			}
			else
			{
				GXv_int3[10] = 1;
			}
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV9LogCFESerie)) )
			{
				AddWhere(sWhereString, "([LogCFESerie] = @AV9LogCFESerie)");
			}
			else
			{
				GXv_int3[11] = 1;
			}
			if ( ! (0==AV10LogCfeTipo) )
			{
				AddWhere(sWhereString, "([LogCFETipo] = @AV10LogCfeTipo)");
			}
			else
			{
				GXv_int3[12] = 1;
			}
			if ( ! (0==AV15LogOrigem) )
			{
				AddWhere(sWhereString, "([LogOrigem] = @AV15LogOrigem)");
			}
			else
			{
				GXv_int3[13] = 1;
			}
			// Newest first; LogSequencial orders entries that share the same timestamp.
			sOrderString = sOrderString + " ORDER BY [LogDtaHora] DESC, [LogSequencial] DESC";
			// Numbers the filtered rows with ROW_NUMBER in that order and keeps rows From to To;
			// To below From removes the upper bound. WITH (NOLOCK) reads without shared locks, so
			// uncommitted rows can appear.
			scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END)";
			// Element 0 carries the SQL text and element 1 the flag array.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// The casts unbox dynConstraints in the order ExecutePrivate passed them;
						// a type or order mismatch throws InvalidCastException.
						return conditional_P002K2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (int)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (DateTime)dynConstraints[13] , (short)dynConstraints[14] , (int)dynConstraints[15] , (string)dynConstraints[16] , (short)dynConstraints[17] , (short)dynConstraints[18] , (long)dynConstraints[19] , (long)dynConstraints[20] , (string)dynConstraints[21] , (string)dynConstraints[22] , (string)dynConstraints[23] );
			}
			// Other cursor numbers fall back to the base implementation.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] parms )
		{
			// Parameter binding is left entirely to the base class, using the definitions in
			// prmP002K2.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
