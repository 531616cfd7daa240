/*
 * Counts rows of table dtcfe001 per origin value within a date range and returns the counts as a
 * JSON array. The procedure first seeds one zero-count item for each value of the origin domain.
 * It then reads matching rows through cursor P01NJ2, whose SQL is assembled by the helper class
 * below. Each row increments the item with its origin, or adds to a separate tally when no item
 * matches. That tally is appended as an origin 0 item. Callers must go through execute, which runs
 * initialize to build the cursor provider before ExecutePrivate uses it.
 */
namespace GeneXus.Programs {
	using System;
	using System.Text;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Deploy.AzureFunctions.HttpHandler;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using GeneXus.Http.Server;
	using GeneXus.Mail;
	using GeneXus.Procedure;
	using GeneXus.Reorg;
	using GeneXus.Webhook;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
	/// <summary>
	/// Callers pass a dashboard context that holds the date range and an "all system" flag, plus a
	/// list of company codes. The result comes back as a JSON string.
	/// </summary>
	public class dashcalcorigenes : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public dashcalcorigenes( ) : base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and IsMain = false keeps cleanup from
		/// closing connections the caller still owns.
		/// </summary>
		public dashcalcorigenes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the inputs in fields, builds the cursor provider and buffers in initialize, runs
		/// the query, and copies the JSON into the out parameter.
		/// </summary>
		public void execute( SdtDashContexto aP0_DashContexto ,
							 GxSimpleCollection<long> aP1_EmpCodigoCollection ,
							 out string aP2_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10DataJson = "" ;
			initialize();
			ExecutePrivate();
			aP2_DataJson=this.AV10DataJson;
		}

		/// <summary>
		/// Wraps execute so the JSON is returned directly; the out value goes into the aP2_DataJson
		/// field.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
								  GxSimpleCollection<long> aP1_EmpCodigoCollection )
		{
			execute(aP0_DashContexto, aP1_EmpCodigoCollection, out aP2_DataJson);
			return AV10DataJson ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize here; it hands the run to SubmitImpl, and
		/// the out value is whatever AV10DataJson holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
								   GxSimpleCollection<long> aP1_EmpCodigoCollection ,
								   out string aP2_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10DataJson = "" ;
			SubmitImpl();
			aP2_DataJson=this.AV10DataJson;
		}

		protected override void ExecutePrivate( )
		{
			// The collection is rebuilt on each run, so counts from an earlier call on the same
			// instance do not carry over.
			AV11DashOrigenes = new GXBaseCollection<SdtDashOrigenes_DashOrigenesItem>( context, "DashOrigenesItem", "");
			AV16GXV2 = 1;
			// Domain collections are read with 1-based indexes, so the loop runs from 1 to Count
			// inclusive.
			AV15GXV1 = gxdomainorigemcfe.getValues();
			while ( AV16GXV2 <= AV15GXV1.Count )
			{
				AV13cfeOrigem = AV15GXV1.GetNumeric(AV16GXV2);
				AV12Item = new SdtDashOrigenes_DashOrigenesItem(context);
				AV12Item.gxTpr_Origen = (decimal)(AV13cfeOrigem);
				// Each domain origin starts at zero, so every origin appears in the JSON even when
				// no row has it.
				AV12Item.gxTpr_Cantidad = 0;
				AV11DashOrigenes.Add(AV12Item, 0);
				AV16GXV2 = (int)(AV16GXV2+1);
			}
			AV17Seminformar = 0;
			// With the flag off and an empty company list, the query is skipped. Every origin then
			// stays at 0 and no origin 0 item is added.
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9EmpCodigoCollection.Count > 0 ) )
			{
				/* Using cursor P01NJ2 */
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
				A2559dempcodigo,AV9EmpCodigoCollection,AV8DashContexto.gxTpr_Istodosistema,A2563dcfedatassinatura,AV8DashContexto.gxTpr_Desde,AV8DashContexto.gxTpr_Hasta} , new int[]{
				4, 10, 8, 8, 8
				} });
				// Only the two dates are bound as parameters; the company filter is written into
				// the SQL text by conditional_P01NJ2.
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Desde,AV8DashContexto.gxTpr_Hasta});
				// Rows are read one at a time into the P01NJ2_ buffers until the cursor reports
				// status 101.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2563dcfedatassinatura = P01NJ2_A2563dcfedatassinatura[0];
					A2559dempcodigo = P01NJ2_A2559dempcodigo[0];
					A2587dcfeorigem = P01NJ2_A2587dcfeorigem[0];
					A2560dcfetipo = P01NJ2_A2560dcfetipo[0];
					A2561dcfeserie = P01NJ2_A2561dcfeserie[0];
					A2562dcfenumero = P01NJ2_A2562dcfenumero[0];
					// A linear search over the seeded items finds the one whose origin equals this
					// row's dcfeorigem.
					AV14isAchou = false;
					AV19GXV3 = 1;
					while ( AV19GXV3 <= ((System.Collections.Generic.List<SdtDashOrigenes_DashOrigenesItem>)AV11DashOrigenes).Count )
					{
						AV12Item = ((SdtDashOrigenes_DashOrigenesItem)AV11DashOrigenes.Item(AV19GXV3));
						if ( AV12Item.gxTpr_Origen == Convert.ToDecimal( A2587dcfeorigem ) )
						{
							AV12Item.gxTpr_Cantidad = (decimal)(AV12Item.gxTpr_Cantidad+1);
							AV14isAchou = true;
							// The search stops at the first match, so if the domain lists a value
							// twice, only its first item is ever counted.
							if (true) break;
						}
						AV19GXV3 = (int)(AV19GXV3+1);
					}
					// A row whose origin is not in the domain is counted in AV17Seminformar
					// instead.
					if ( ! AV14isAchou )
					{
						AV17Seminformar = (short)(AV17Seminformar+1);
					}
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
			}
			// Example: with domain {1, 2} and row origins 1, 1, 3, the output is [(1,2), (2,0),
			// (0,1)], and the unmatched origin 3 is reported under origin 0.
			if ( AV17Seminformar > 0 )
			{
				AV12Item = new SdtDashOrigenes_DashOrigenesItem(context);
				AV12Item.gxTpr_Origen = 0;
				AV12Item.gxTpr_Cantidad = (decimal)(AV17Seminformar);
				AV11DashOrigenes.Add(AV12Item, 0);
			}
			// The collection is serialized to JSON, which becomes the procedure's output value.
			AV10DataJson = AV11DashOrigenes.ToJSonString(false);
			// Cursors are closed here, and connections only when the procedure runs as main.
			cleanup();
		}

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
		/// The provider's buffer arrays are created here. ExecutePrivate reads them after every
		/// fetch, so this must run before it.
		/// </summary>
		public override void initialize( )
		{
			AV10DataJson = "" ;
			AV11DashOrigenes = new GXBaseCollection<SdtDashOrigenes_DashOrigenesItem>( context, "DashOrigenesItem", "");
			AV15GXV1 = new GxSimpleCollection<short>();
			AV12Item = new SdtDashOrigenes_DashOrigenesItem(context);
			A2563dcfedatassinatura = DateTime.MinValue;
			P01NJ2_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NJ2_A2559dempcodigo = new long[1] ;
			P01NJ2_A2587dcfeorigem = new short[1] ;
			P01NJ2_A2560dcfetipo = new short[1] ;
			P01NJ2_A2561dcfeserie = new string[] {""} ;
			P01NJ2_A2562dcfenumero = new int[1] ;
			A2561dcfeserie = "";
			// The order of these buffers must match the column order that getResults writes for
			// cursor 0.
			pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GeneXus.Programs.dashcalcorigenes__dashboards(),
				new Object[][] {
				new Object[] {
				P01NJ2_A2563dcfedatassinatura, P01NJ2_A2559dempcodigo, P01NJ2_A2587dcfeorigem, P01NJ2_A2560dcfetipo, P01NJ2_A2561dcfeserie, P01NJ2_A2562dcfenumero
				}
			}
			);
		}

		private short AV13cfeOrigem ;
		private short AV17Seminformar ;
		private short A2587dcfeorigem ;
		private short A2560dcfetipo ;
		private int AV16GXV2 ;
		private int A2562dcfenumero ;
		private int AV19GXV3 ;
		private long A2559dempcodigo ;
		private DateTime AV8DashContexto_gxTpr_Desde ;
		private DateTime AV8DashContexto_gxTpr_Hasta ;
		private DateTime A2563dcfedatassinatura ;
		private bool AV8DashContexto_gxTpr_Istodosistema ;
		private bool AV14isAchou ;
		private string AV10DataJson ;
		private string A2561dcfeserie ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtDashContexto AV8DashContexto ;
		private GxSimpleCollection<long> AV9EmpCodigoCollection ;
		private GXBaseCollection<SdtDashOrigenes_DashOrigenesItem> AV11DashOrigenes ;
		private GxSimpleCollection<short> AV15GXV1 ;
		private SdtDashOrigenes_DashOrigenesItem AV12Item ;
		private IDataStoreProvider pr_dashboards ;
		private DateTime[] P01NJ2_A2563dcfedatassinatura ;
		private long[] P01NJ2_A2559dempcodigo ;
		private short[] P01NJ2_A2587dcfeorigem ;
		private short[] P01NJ2_A2560dcfetipo ;
		private string[] P01NJ2_A2561dcfeserie ;
		private int[] P01NJ2_A2562dcfenumero ;
		private string aP2_DataJson ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter definitions and row reading for the procedure's single
	/// cursor.
	/// </summary>
	public class dashcalcorigenes__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the SQL text at run time from the constraints passed to dynParam. The date range
		/// is always applied, and the company list only when the "all system" flag is off.
		/// </summary>
		protected Object[] conditional_P01NJ2(GeneXus.Application.IGxContext context, long A2559dempcodigo, GxSimpleCollection<long> AV9EmpCodigoCollection, bool AV8DashContexto_gxTpr_Istodosistema, DateTime A2563dcfedatassinatura, DateTime AV8DashContexto_gxTpr_Desde, DateTime AV8DashContexto_gxTpr_Hasta  )
		{
			StringBuilder sWhereWithAnd;
			string scmdbuf;
			sWhereWithAnd = new StringBuilder();
			short[] GXv_int5 = new short[2];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT dcfedatassinatura, dempcodigo, dcfeorigem, dcfetipo, dcfeserie, dcfenumero FROM dtcfe001";
			// Both date bounds are inclusive and filled from the Desde and Hasta parameters
			// defined in cursorDefinitions.
			AddWhere(sWhereWithAnd, "(dcfedatassinatura >= :AV8DashContexto__Desde)");
			AddWhere(sWhereWithAnd, "(dcfedatassinatura <= :AV8DashContexto__Hasta)");
			if ( ! AV8DashContexto_gxTpr_Istodosistema )
			{
				// The codes are written into the SQL text as an IN list, using PostgreSQL syntax.
				AddWhere(sWhereWithAnd, "("+new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxPostgreSql()).ValueList(AV9EmpCodigoCollection, "dempcodigo IN (", ")")+")");
			}
			scmdbuf = scmdbuf + sWhereWithAnd;
			// Rows are ordered by company, type, series and number.
			scmdbuf = scmdbuf + " ORDER BY dempcodigo, dcfetipo, dcfeserie, dcfenumero";
			// The result pairs the SQL text with a two-element short array and is returned to the
			// data layer.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int5;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Cursor 0 unpacks dynConstraints in the order given to dynParam in ExecutePrivate; any
		/// other cursor goes to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_P01NJ2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies columns 1 to 6 of the current row into element 0 of each buffer, in SELECT order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// The definitions live in a static field and are built only on the first call, when def is
		/// null.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Once def is set, later calls and other instances reuse the same definitions.
			if ( def == null )
			{
				 Object[] prmP01NJ2;
				 prmP01NJ2 = new Object[] {
				new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
				new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01NJ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01NJ2, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		private static CursorDef[] def;
	}

}
