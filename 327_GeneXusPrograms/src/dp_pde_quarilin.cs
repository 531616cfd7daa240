/*
 * Runs one filtered query over the terminal-per-company join and turns each result row into an
 * item of the SDT_QUARILIN collection that the caller receives. The caller passes its filters to
 * execute, executeUdp or executeSubmit, which copy them into fields. ExecutePrivate hands those
 * fields to the data store provider, and the provider calls back into dp_pde_quarilin__default.
 * conditional_P000P2 builds the WHERE clause from whichever filters are set and tells the provider
 * which parameters to drop. getResults then copies each fetched row into one-element buffer
 * arrays, which the read loop moves into a new item before advancing the cursor.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Xml;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Search;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data provider that fills SdtSDT_QUARILIN with one item per distinct terminal that matches the
	/// filters, ordered by terminal code.
	/// </summary>
	public class dp_pde_quarilin : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close that context's connections when the run ends.
		/// </summary>
		public dp_pde_quarilin( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = (IGxDataStore) context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore) context.GetDataStore("Logs");
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close connections that belong to the caller.
		/// </summary>
		public dp_pde_quarilin( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = (IGxDataStore) context.GetDataStore("Dashboards");
			dsLogs = (IGxDataStore) context.GetDataStore("Logs");
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
		}

		/// <summary>
		/// The filters are stored in fields because ExecutePrivate and the dynamic SQL builder read
		/// them from there. A fresh output object is created on every call, so items never carry
		/// over between runs. initialize must run before ExecutePrivate, because it creates the
		/// buffers and the provider that the query uses.
		/// </summary>
		public void execute( GxSimpleCollection<long> aP0_EmpCodigoCollection ,
							 string aP1_PdeApodo ,
							 long aP2_IniPdeCodigo ,
							 long aP3_FimPdeCodigo ,
							 DateTime aP4_DataFiltroIni ,
							 DateTime aP5_DataFiltroFim ,
							 string aP6_TipoData ,
							 string aP7_PdeVersao ,
							 short aP8_FiltroTipoVersao ,
							 out SdtSDT_QUARILIN aP9_Gxm2sdt_quarilin )
		{
			this.AV12EmpCodigoCollection = aP0_EmpCodigoCollection;
			this.AV6PdeApodo = aP1_PdeApodo;
			this.AV13IniPdeCodigo = aP2_IniPdeCodigo;
			this.AV14FimPdeCodigo = aP3_FimPdeCodigo;
			this.AV8DataFiltroIni = aP4_DataFiltroIni;
			this.AV9DataFiltroFim = aP5_DataFiltroFim;
			this.AV10TipoData = aP6_TipoData;
			this.AV11PdeVersao = aP7_PdeVersao;
			this.AV15FiltroTipoVersao = aP8_FiltroTipoVersao;
			this.Gxm2sdt_quarilin = new SdtSDT_QUARILIN(context) ;
			initialize();
			ExecutePrivate();
			aP9_Gxm2sdt_quarilin=this.Gxm2sdt_quarilin;
		}

		/// <summary>
		/// Wraps execute for callers that want the result as a return value. The out argument lands
		/// in the aP9_Gxm2sdt_quarilin field, and the method returns the same object that
		/// Gxm2sdt_quarilin holds.
		/// </summary>
		public SdtSDT_QUARILIN executeUdp( GxSimpleCollection<long> aP0_EmpCodigoCollection ,
										  string aP1_PdeApodo ,
										  long aP2_IniPdeCodigo ,
										  long aP3_FimPdeCodigo ,
										  DateTime aP4_DataFiltroIni ,
										  DateTime aP5_DataFiltroFim ,
										  string aP6_TipoData ,
										  string aP7_PdeVersao ,
										  short aP8_FiltroTipoVersao )
		{
			execute(aP0_EmpCodigoCollection, aP1_PdeApodo, aP2_IniPdeCodigo, aP3_FimPdeCodigo, aP4_DataFiltroIni, aP5_DataFiltroFim, aP6_TipoData, aP7_PdeVersao, aP8_FiltroTipoVersao, out aP9_Gxm2sdt_quarilin);
			return Gxm2sdt_quarilin ;
		}

		/// <summary>
		/// Sets the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( GxSimpleCollection<long> aP0_EmpCodigoCollection ,
								   string aP1_PdeApodo ,
								   long aP2_IniPdeCodigo ,
								   long aP3_FimPdeCodigo ,
								   DateTime aP4_DataFiltroIni ,
								   DateTime aP5_DataFiltroFim ,
								   string aP6_TipoData ,
								   string aP7_PdeVersao ,
								   short aP8_FiltroTipoVersao ,
								   out SdtSDT_QUARILIN aP9_Gxm2sdt_quarilin )
		{
			this.AV12EmpCodigoCollection = aP0_EmpCodigoCollection;
			this.AV6PdeApodo = aP1_PdeApodo;
			this.AV13IniPdeCodigo = aP2_IniPdeCodigo;
			this.AV14FimPdeCodigo = aP3_FimPdeCodigo;
			this.AV8DataFiltroIni = aP4_DataFiltroIni;
			this.AV9DataFiltroFim = aP5_DataFiltroFim;
			this.AV10TipoData = aP6_TipoData;
			this.AV11PdeVersao = aP7_PdeVersao;
			this.AV15FiltroTipoVersao = aP8_FiltroTipoVersao;
			this.Gxm2sdt_quarilin = new SdtSDT_QUARILIN(context) ;
			SubmitImpl();
			aP9_Gxm2sdt_quarilin=this.Gxm2sdt_quarilin;
		}

		/// <summary>
		/// The 17 constraint values are passed by position and cast back by position in
		/// getDynamicStatement, so both lists must keep the same order.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A1EmpCodigo ,
												 AV12EmpCodigoCollection ,
												 AV14FimPdeCodigo ,
												 AV13IniPdeCodigo ,
												 AV15FiltroTipoVersao ,
												 AV11PdeVersao ,
												 AV10TipoData ,
												 AV9DataFiltroFim ,
												 AV8DataFiltroIni ,
												 AV6PdeApodo ,
												 A1069PdeCodigo ,
												 A1444PdeVersao ,
												 A1591PdeFchHorSincOffline ,
												 A1074PdeFchHorComunicacion ,
												 A1072PdeFchHorCreacion ,
												 A1070PdeApodo ,
												 A1079PdeFchHorEliminado } ,
												 new int[]{
												 4, 4, 4, 2, 8, 8, 4, 10, 8, 10, 8, 8, 8, 10
												 }
			});
			// Right-trims the version and nickname filters and appends a wildcard, so they are
			// ready for the LIKE prefix clauses. For example, "ABC  " becomes "ABC%".
			lV11PdeVersao = StringUtil.Concat( StringUtil.RTrim( AV11PdeVersao), "%", "");
			lV6PdeApodo = StringUtil.Concat( StringUtil.RTrim( AV6PdeApodo), "%", "");
			/* Using cursor P000P2 */
			pr_default.execute(0, new Object[] {AV14FimPdeCodigo, AV13IniPdeCodigo, lV11PdeVersao, AV11PdeVersao, AV11PdeVersao, AV9DataFiltroFim, AV8DataFiltroIni, AV9DataFiltroFim, AV8DataFiltroIni, AV9DataFiltroFim, AV8DataFiltroIni, lV6PdeApodo});
			// Reads rows until the provider reports status 101. If no row matches the filters, the
			// loop never runs and the caller gets an empty Itens collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the row from the buffers that getResults filled into the attribute
				// fields. The n-prefixed flags record which nullable columns came back null, but
				// the item below takes only the values.
				A1EmpCodigo = P000P2_A1EmpCodigo[0];
				A1079PdeFchHorEliminado = P000P2_A1079PdeFchHorEliminado[0];
				n1079PdeFchHorEliminado = P000P2_n1079PdeFchHorEliminado[0];
				A1070PdeApodo = P000P2_A1070PdeApodo[0];
				A1072PdeFchHorCreacion = P000P2_A1072PdeFchHorCreacion[0];
				A1074PdeFchHorComunicacion = P000P2_A1074PdeFchHorComunicacion[0];
				A1591PdeFchHorSincOffline = P000P2_A1591PdeFchHorSincOffline[0];
				n1591PdeFchHorSincOffline = P000P2_n1591PdeFchHorSincOffline[0];
				A1444PdeVersao = P000P2_A1444PdeVersao[0];
				n1444PdeVersao = P000P2_n1444PdeVersao[0];
				A1069PdeCodigo = P000P2_A1069PdeCodigo[0];
				A1273PdeFuncion = P000P2_A1273PdeFuncion[0];
				A1078PdeEstado = P000P2_A1078PdeEstado[0];
				A1077PdeMacAddress = P000P2_A1077PdeMacAddress[0];
				n1077PdeMacAddress = P000P2_n1077PdeMacAddress[0];
				A1076PdeIP = P000P2_A1076PdeIP[0];
				n1076PdeIP = P000P2_n1076PdeIP[0];
				A1075PdeMaxSincronizacion = P000P2_A1075PdeMaxSincronizacion[0];
				A1613PdeAtualizar = P000P2_A1613PdeAtualizar[0];
				A1070PdeApodo = P000P2_A1070PdeApodo[0];
				A1072PdeFchHorCreacion = P000P2_A1072PdeFchHorCreacion[0];
				A1074PdeFchHorComunicacion = P000P2_A1074PdeFchHorComunicacion[0];
				A1591PdeFchHorSincOffline = P000P2_A1591PdeFchHorSincOffline[0];
				n1591PdeFchHorSincOffline = P000P2_n1591PdeFchHorSincOffline[0];
				A1444PdeVersao = P000P2_A1444PdeVersao[0];
				n1444PdeVersao = P000P2_n1444PdeVersao[0];
				A1273PdeFuncion = P000P2_A1273PdeFuncion[0];
				A1078PdeEstado = P000P2_A1078PdeEstado[0];
				A1077PdeMacAddress = P000P2_A1077PdeMacAddress[0];
				n1077PdeMacAddress = P000P2_n1077PdeMacAddress[0];
				A1076PdeIP = P000P2_A1076PdeIP[0];
				n1076PdeIP = P000P2_n1076PdeIP[0];
				A1075PdeMaxSincronizacion = P000P2_A1075PdeMaxSincronizacion[0];
				A1613PdeAtualizar = P000P2_A1613PdeAtualizar[0];
				// A new item object is created for every row, so earlier items in the collection
				// are not overwritten. It is added before its properties are set, and the
				// collection holds that same object, so the assignments that follow show up in the
				// output.
				Gxm1sdt_quarilin_itens = new SdtSDT_QUARILIN_Item(context);
				Gxm2sdt_quarilin.gxTpr_Itens.Add(Gxm1sdt_quarilin_itens, 0);
				Gxm1sdt_quarilin_itens.gxTpr_Pdecodigo = A1069PdeCodigo;
				Gxm1sdt_quarilin_itens.gxTpr_Pdeapodo = A1070PdeApodo;
				Gxm1sdt_quarilin_itens.gxTpr_Pdefuncion = A1273PdeFuncion;
				Gxm1sdt_quarilin_itens.gxTpr_Pdeestado = A1078PdeEstado;
				Gxm1sdt_quarilin_itens.gxTpr_Pdefchhorcreacion = A1072PdeFchHorCreacion;
				Gxm1sdt_quarilin_itens.gxTpr_Pdefchhorcomunicacion = A1074PdeFchHorComunicacion;
				Gxm1sdt_quarilin_itens.gxTpr_Pdeversao = A1444PdeVersao;
				Gxm1sdt_quarilin_itens.gxTpr_Pdefchhorsincoffline = A1591PdeFchHorSincOffline;
				Gxm1sdt_quarilin_itens.gxTpr_Pdemacaddress = A1077PdeMacAddress;
				Gxm1sdt_quarilin_itens.gxTpr_Pdeip = A1076PdeIP;
				Gxm1sdt_quarilin_itens.gxTpr_Pdemaxsincronizacion = A1075PdeMaxSincronizacion;
				Gxm1sdt_quarilin_itens.gxTpr_Pdeatualizar = A1613PdeAtualizar;
				// Advances the cursor; getResults refills the shared buffers for the next pass.
				pr_default.readNext(0);
			}
			// After the cursor closes, cleanup ends the run, so nothing else should run after this
			// in the method.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes the cursors first, closes connections only on the standalone path, and then
		/// exits.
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
		/// Each P000P2_ buffer is a one-element array that getResults writes into for every row.
		/// Their order in the array passed to DataStoreProvider must match the buf indices used in
		/// getResults: for example, buf[10] is the code and buf[18] is the update flag.
		/// </summary>
		public override void initialize( )
		{
			lV11PdeVersao = "";
			lV6PdeApodo = "";
			A1444PdeVersao = "";
			A1591PdeFchHorSincOffline = (DateTime)(DateTime.MinValue);
			A1074PdeFchHorComunicacion = (DateTime)(DateTime.MinValue);
			A1072PdeFchHorCreacion = (DateTime)(DateTime.MinValue);
			A1070PdeApodo = "";
			A1079PdeFchHorEliminado = (DateTime)(DateTime.MinValue);
			P000P2_A1EmpCodigo = new long[1] ;
			P000P2_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P000P2_n1079PdeFchHorEliminado = new bool[] {false} ;
			P000P2_A1070PdeApodo = new string[] {""} ;
			P000P2_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P000P2_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
			P000P2_A1591PdeFchHorSincOffline = new DateTime[] {DateTime.MinValue} ;
			P000P2_n1591PdeFchHorSincOffline = new bool[] {false} ;
			P000P2_A1444PdeVersao = new string[] {""} ;
			P000P2_n1444PdeVersao = new bool[] {false} ;
			P000P2_A1069PdeCodigo = new long[1] ;
			P000P2_A1273PdeFuncion = new string[] {""} ;
			P000P2_A1078PdeEstado = new short[1] ;
			P000P2_A1077PdeMacAddress = new string[] {""} ;
			P000P2_n1077PdeMacAddress = new bool[] {false} ;
			P000P2_A1076PdeIP = new string[] {""} ;
			P000P2_n1076PdeIP = new bool[] {false} ;
			P000P2_A1075PdeMaxSincronizacion = new long[1] ;
			P000P2_A1613PdeAtualizar = new bool[] {false} ;
			A1273PdeFuncion = "";
			A1077PdeMacAddress = "";
			A1076PdeIP = "";
			Gxm1sdt_quarilin_itens = new SdtSDT_QUARILIN_Item(context);
			pr_default = new DataStoreProvider(context, new dp_pde_quarilin__default(),
				new Object[][] {
					new Object[] {
					P000P2_A1EmpCodigo, P000P2_A1079PdeFchHorEliminado, P000P2_n1079PdeFchHorEliminado, P000P2_A1070PdeApodo, P000P2_A1072PdeFchHorCreacion, P000P2_A1074PdeFchHorComunicacion, P000P2_A1591PdeFchHorSincOffline, P000P2_n1591PdeFchHorSincOffline, P000P2_A1444PdeVersao, P000P2_n1444PdeVersao,
					P000P2_A1069PdeCodigo, P000P2_A1273PdeFuncion, P000P2_A1078PdeEstado, P000P2_A1077PdeMacAddress, P000P2_n1077PdeMacAddress, P000P2_A1076PdeIP, P000P2_n1076PdeIP, P000P2_A1075PdeMaxSincronizacion, P000P2_A1613PdeAtualizar
					}
				}
			);
		}

		private short AV15FiltroTipoVersao ;
		private short A1078PdeEstado ;
		private long AV13IniPdeCodigo ;
		private long AV14FimPdeCodigo ;
		private long A1EmpCodigo ;
		private long A1069PdeCodigo ;
		private long A1075PdeMaxSincronizacion ;
		private DateTime AV8DataFiltroIni ;
		private DateTime AV9DataFiltroFim ;
		private DateTime A1591PdeFchHorSincOffline ;
		private DateTime A1074PdeFchHorComunicacion ;
		private DateTime A1072PdeFchHorCreacion ;
		private DateTime A1079PdeFchHorEliminado ;
		private bool n1079PdeFchHorEliminado ;
		private bool n1591PdeFchHorSincOffline ;
		private bool n1444PdeVersao ;
		private bool n1077PdeMacAddress ;
		private bool n1076PdeIP ;
		private bool A1613PdeAtualizar ;
		private string AV6PdeApodo ;
		private string AV10TipoData ;
		private string AV11PdeVersao ;
		private string lV11PdeVersao ;
		private string lV6PdeApodo ;
		private string A1444PdeVersao ;
		private string A1070PdeApodo ;
		private string A1273PdeFuncion ;
		private string A1077PdeMacAddress ;
		private string A1076PdeIP ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<long> AV12EmpCodigoCollection ;
		private SdtSDT_QUARILIN Gxm2sdt_quarilin ;
		private IDataStoreProvider pr_default ;
		private long[] P000P2_A1EmpCodigo ;
		private DateTime[] P000P2_A1079PdeFchHorEliminado ;
		private bool[] P000P2_n1079PdeFchHorEliminado ;
		private string[] P000P2_A1070PdeApodo ;
		private DateTime[] P000P2_A1072PdeFchHorCreacion ;
		private DateTime[] P000P2_A1074PdeFchHorComunicacion ;
		private DateTime[] P000P2_A1591PdeFchHorSincOffline ;
		private bool[] P000P2_n1591PdeFchHorSincOffline ;
		private string[] P000P2_A1444PdeVersao ;
		private bool[] P000P2_n1444PdeVersao ;
		private long[] P000P2_A1069PdeCodigo ;
		private string[] P000P2_A1273PdeFuncion ;
		private short[] P000P2_A1078PdeEstado ;
		private string[] P000P2_A1077PdeMacAddress ;
		private bool[] P000P2_n1077PdeMacAddress ;
		private string[] P000P2_A1076PdeIP ;
		private bool[] P000P2_n1076PdeIP ;
		private long[] P000P2_A1075PdeMaxSincronizacion ;
		private bool[] P000P2_A1613PdeAtualizar ;
		private SdtSDT_QUARILIN_Item Gxm1sdt_quarilin_itens ;
		private SdtSDT_QUARILIN aP9_Gxm2sdt_quarilin ;
	}

	/// <summary>
	/// Query helper for the data provider: supplies the cursor definition, the dynamic SQL text and
	/// the mapping from result columns to buffers.
	/// </summary>
	public class dp_pde_quarilin__default : DataStoreHelperBase, IDataStoreHelper
	{
		public dp_pde_quarilin__default()
		{
		}

		/// <summary>
		/// Cursor 0 is the only case. Its constraint array is unpacked by position into
		/// conditional_P000P2, and any other cursor number falls through to the base class.
		/// </summary>
		public override System.Object[] getDynamicStatement( int cursor ,
															 IGxContext context ,
															 Object[] dynConstraints )
		{
			int member = cursor;
			switch ( member )
			{
				case 0 :
					return conditional_P000P2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] , (string)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (string)dynConstraints[15] , (DateTime)dynConstraints[16] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Defines one forward-only cursor, built from the parameter list set up in
		/// cursorDefinitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so every helper instance shares the definitions, which cursorDefinitions builds
		/// once when the field is still null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000P2 ;
				// The parameter order here is the slot order that GXv_int11 refers to in
				// conditional_P000P2. Version appears three times because it has three clauses,
				// and each date bound appears three times, once for each date column that TipoData
				// can choose.
				prmP000P2 = new Object[] {
				new ParDef("@AV14FimPdeCodigo",(GXType)19,10,0) ,
				new ParDef("@AV13IniPdeCodigo",(GXType)19,10,0) ,
				new ParDef("@lV11PdeVersao",(GXType)13,20,0) ,
				new ParDef("@AV11PdeVersao",(GXType)13,20,0) ,
				new ParDef("@AV11PdeVersao",(GXType)13,20,0) ,
				new ParDef("@AV9DataFiltroFim",(GXType)5,8,5) ,
				new ParDef("@AV8DataFiltroIni",(GXType)5,8,5) ,
				new ParDef("@AV9DataFiltroFim",(GXType)5,8,5) ,
				new ParDef("@AV8DataFiltroIni",(GXType)5,8,5) ,
				new ParDef("@AV9DataFiltroFim",(GXType)5,8,5) ,
				new ParDef("@AV8DataFiltroIni",(GXType)5,8,5) ,
				new ParDef("@lV6PdeApodo",(GXType)13,200,0)
				};
				def = new CursorDef[] {
					new CursorDef("P000P2", "scmdbuf",false, (GxErrorMask)33, false, this,prmP000P2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Builds the SQL text at run time and returns it with a 12-entry flag array. An entry set
		/// to 1 marks the parameter in the same position in prmP000P2 as unused, because its clause
		/// was not added. Only 10 of the 17 arguments affect the result: the A-prefixed attribute
		/// arguments are never read here.
		/// </summary>
		protected Object[] conditional_P000P2(IGxContext context, long A1EmpCodigo ,
											  GxSimpleCollection<long> AV12EmpCodigoCollection ,
											  long AV14FimPdeCodigo ,
											  long AV13IniPdeCodigo ,
											  short AV15FiltroTipoVersao ,
											  string AV11PdeVersao ,
											  string AV10TipoData ,
											  DateTime AV9DataFiltroFim ,
											  DateTime AV8DataFiltroIni ,
											  string AV6PdeApodo ,
											  long A1069PdeCodigo ,
											  string A1444PdeVersao ,
											  DateTime A1591PdeFchHorSincOffline ,
											  DateTime A1074PdeFchHorComunicacion ,
											  DateTime A1072PdeFchHorCreacion ,
											  string A1070PdeApodo ,
											  DateTime A1079PdeFchHorEliminado )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf ;
			short[] GXv_int11 ;
			GXv_int11 = new short [12] ;
			Object[] GXv_Object12 ;
			GXv_Object12 = new Object [2] ;
			// The outer SELECT DISTINCT returns company and deletion columns as NULL, so several
			// company links to the same terminal collapse into one row. The inner TOP(100) PERCENT
			// allows an ORDER BY inside the derived table on SQL Server.
			scmdbuf = "SELECT DISTINCT NULL AS [EmpCodigo], NULL AS [PdeFchHorEliminado], [PdeApodo], [PdeFchHorCreacion], [PdeFchHorComunicacion], [PdeFchHorSincOffline], [PdeVersao], [PdeCodigo], [PdeFuncion], [PdeEstado], [PdeMacAddress], [PdeIP], [PdeMaxSincronizacion], [PdeAtualizar] FROM ( SELECT TOP(100) PERCENT T1.[EmpCodigo], T1.[PdeFchHorEliminado], T2.[PdeApodo], T2.[PdeFchHorCreacion], T2.[PdeFchHorComunicacion], T2.[PdeFchHorSincOffline], T2.[PdeVersao], T1.[PdeCodigo], T2.[PdeFuncion], T2.[PdeEstado], T2.[PdeMacAddress], T2.[PdeIP], T2.[PdeMaxSincronizacion], T2.[PdeAtualizar] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC026] T2 WITH (NOLOCK) ON T2.[PdeCodigo] = T1.[PdeCodigo])";
			// Only links with no deletion timestamp, or with the fixed literal date, are kept.
			AddWhere(sWhereString, "(T1.[PdeFchHorEliminado] IS NULL or (T1.[PdeFchHorEliminado] = convert( DATETIME, '17530101', 112 )))");
			// The company codes are written into the SQL as a literal IN list taken from the
			// collection, not bound as parameters, so they take no slot in the flag array.
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV12EmpCodigoCollection, "T1.[EmpCodigo] IN (", ")") + ")");
			// A zero code bound means no limit. For example, Ini=5 and Fim=0 add only PdeCodigo >=
			// 5, and slot 0 is flagged.
			if ( ! (0==AV14FimPdeCodigo) )
			{
				AddWhere(sWhereString, "(T1.[PdeCodigo] <= @AV14FimPdeCodigo)");
			}
			else
			{
				GXv_int11[0] = 1;
			}
			if ( ! (0==AV13IniPdeCodigo) )
			{
				AddWhere(sWhereString, "(T1.[PdeCodigo] >= @AV13IniPdeCodigo)");
			}
			else
			{
				GXv_int11[1] = 1;
			}
			// FiltroTipoVersao chooses the version rule. 3 is a prefix match, used only when the
			// version text is not blank; 2 is not equal, with nulls included; 1 is equal. Any
			// other value adds no version clause. With 1 or 2, a blank version is still compared.
			if ( ( AV15FiltroTipoVersao == 3 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PdeVersao)) )
			{
				AddWhere(sWhereString, "(T2.[PdeVersao] like @lV11PdeVersao + '%')");
			}
			else
			{
				GXv_int11[2] = 1;
			}
			if ( AV15FiltroTipoVersao == 2 )
			{
				AddWhere(sWhereString, "(T2.[PdeVersao] <> @AV11PdeVersao or T2.[PdeVersao] IS NULL)");
			}
			else
			{
				GXv_int11[3] = 1;
			}
			if ( AV15FiltroTipoVersao == 1 )
			{
				AddWhere(sWhereString, "(T2.[PdeVersao] = @AV11PdeVersao)");
			}
			else
			{
				GXv_int11[4] = 1;
			}
			// TipoData picks the date column: "S" is the offline sync time, "C" the communication
			// time and "R" the creation time. Any other value ignores both dates. Each bound is
			// skipped when it is DateTime.MinValue, so setting only the start date gives an
			// open-ended range.
			if ( ( StringUtil.StrCmp(AV10TipoData, "S") == 0 ) && ! (DateTime.MinValue==AV9DataFiltroFim) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorSincOffline] <= @AV9DataFiltroFim)");
			}
			else
			{
				GXv_int11[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV10TipoData, "S") == 0 ) && ! (DateTime.MinValue==AV8DataFiltroIni) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorSincOffline] >= @AV8DataFiltroIni)");
			}
			else
			{
				GXv_int11[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV10TipoData, "C") == 0 ) && ! (DateTime.MinValue==AV9DataFiltroFim) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorComunicacion] <= @AV9DataFiltroFim)");
			}
			else
			{
				GXv_int11[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV10TipoData, "C") == 0 ) && ! (DateTime.MinValue==AV8DataFiltroIni) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorComunicacion] >= @AV8DataFiltroIni)");
			}
			else
			{
				GXv_int11[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV10TipoData, "R") == 0 ) && ! (DateTime.MinValue==AV9DataFiltroFim) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorCreacion] <= @AV9DataFiltroFim)");
			}
			else
			{
				GXv_int11[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV10TipoData, "R") == 0 ) && ! (DateTime.MinValue==AV8DataFiltroIni) )
			{
				AddWhere(sWhereString, "(T2.[PdeFchHorCreacion] >= @AV8DataFiltroIni)");
			}
			else
			{
				GXv_int11[10] = 1;
			}
			// The nickname is matched by prefix only when it is not blank after trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6PdeApodo)) )
			{
				AddWhere(sWhereString, "(T2.[PdeApodo] like @lV6PdeApodo + '%')");
			}
			else
			{
				GXv_int11[11] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The inner ORDER BY does not fix the final order; the outer ORDER BY on PdeCodigo
			// does.
			scmdbuf = scmdbuf + " ORDER BY T1.[PdeCodigo]";
			scmdbuf = scmdbuf + ") DistinctT";
			scmdbuf = scmdbuf + " ORDER BY [PdeCodigo]";
			GXv_Object12[0] = scmdbuf;
			GXv_Object12[1] = GXv_int11;
			return GXv_Object12 ;
		}

		/// <summary>
		/// Copies column ordinals 1 to 14 of the current row into the buffers from initialize. The
		/// wasNull checks on columns 2, 6, 7, 11 and 12 fill the matching null flags, so moving a
		/// column means updating its ordinal, its buffer index and the SELECT list together.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((long[]) buf[10])[0] = rslt.getLong(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((short[]) buf[12])[0] = rslt.getShort(10);
					((string[]) buf[13])[0] = rslt.getVarchar(11);
					((bool[]) buf[14])[0] = rslt.wasNull(11);
					((string[]) buf[15])[0] = rslt.getVarchar(12);
					((bool[]) buf[16])[0] = rslt.wasNull(12);
					((long[]) buf[17])[0] = rslt.getLong(13);
					((bool[]) buf[18])[0] = rslt.getBool(14);
					return;
			}
		}

	}

}
