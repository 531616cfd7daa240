/*
 * Builds a JSON summary of dashboard scope: names for the selected company, RUT and partner, plus
 * counts of sucursales, RUTs and partners. The execute entry points copy the inputs into fields,
 * and initialize creates the one-slot row buffers and the data store provider. ExecutePrivate then
 * opens cursors by index; each index maps to an entry of def in dashcalcalcance__dashboards.
 * getResults copies each fetched row into the P01NE* buffers, which ExecutePrivate moves into the
 * SdtDashAlcance it serializes. initialize must run before ExecutePrivate, because the cursors and
 * buffers do not exist until it does.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using java = System.Math;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that fills and serializes an SdtDashAlcance, using cursors on the DASHBOARDS data
	/// store.
	/// </summary>
	public class dashcalcalcance : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and loads its own context; IsMain = true makes cleanup close
		/// that context's connections.
		/// </summary>
		public dashcalcalcance( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public dashcalcalcance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the inputs, resets the output and runs initialize and ExecutePrivate in that
		/// order; the JSON comes back through aP4_DataJson.
		/// </summary>
		public void execute( SdtDashContexto aP0_DashContexto ,
                           GxSimpleCollection<long> aP1_EmpCodigoCollection ,
                           GxSimpleCollection<string> aP2_RUCCollection ,
                           GxSimpleCollection<string> aP3_ChaveParceiroCollection ,
                           out string aP4_DataJson )
		{
			AV8DashContexto = aP0_DashContexto;
			AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			AV10RUCCollection = aP2_RUCCollection;
			AV11ChaveParceiroCollection = aP3_ChaveParceiroCollection;
			AV12DataJson = "" ;
			initialize();
			ExecutePrivate();
			aP4_DataJson=AV12DataJson;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in the unused field aP4_DataJson, and the
		/// result is read straight from AV12DataJson.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
                                 GxSimpleCollection<long> aP1_EmpCodigoCollection ,
                                 GxSimpleCollection<string> aP2_RUCCollection ,
                                 GxSimpleCollection<string> aP3_ChaveParceiroCollection )
		{
			execute(aP0_DashContexto, aP1_EmpCodigoCollection, aP2_RUCCollection, aP3_ChaveParceiroCollection, out aP4_DataJson);
			return AV12DataJson ;
		}

		/// <summary>
		/// Sets the same fields as execute but does not call initialize itself; the work is handed
		/// to SubmitImpl, and the output is copied once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
                                  GxSimpleCollection<long> aP1_EmpCodigoCollection ,
                                  GxSimpleCollection<string> aP2_RUCCollection ,
                                  GxSimpleCollection<string> aP3_ChaveParceiroCollection ,
                                  out string aP4_DataJson )
		{
			AV8DashContexto = aP0_DashContexto;
			AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			AV10RUCCollection = aP2_RUCCollection;
			AV11ChaveParceiroCollection = aP3_ChaveParceiroCollection;
			AV12DataJson = "" ;
			SubmitImpl();
			aP4_DataJson=AV12DataJson;
		}

		protected override void ExecutePrivate( )
		{
			// A fresh instance on every run, so names and counters from an earlier call are not
			// carried over.
			AV13DashAlcance = new SdtDashAlcance(context);
			// A nonzero company code takes precedence: the RUT in the context is looked up only
			// when Empcodigo is 0.
			if ( AV8DashContexto.gxTpr_Empcodigo != 0 )
			{
				/* Using cursor P01NE2 */
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Empcodigo});
				// Reads at most one row and then breaks out. With no matching row, the Rut and
				// Sucursal fields keep their initial values.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2559dempcodigo = P01NE2_A2559dempcodigo[0];
					A2564dempruc = P01NE2_A2564dempruc[0];
					A2577demprazsocial = P01NE2_A2577demprazsocial[0];
					A2581dempnomsucursal = P01NE2_A2581dempnomsucursal[0];
					A2577demprazsocial = P01NE2_A2577demprazsocial[0];
					AV13DashAlcance.gxTpr_Rut.gxTpr_Numero = A2564dempruc;
					AV13DashAlcance.gxTpr_Rut.gxTpr_Nombre = A2577demprazsocial;
					AV13DashAlcance.gxTpr_Sucursal.gxTpr_Nombre = A2581dempnomsucursal;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_dashboards.close(0);
			}
			else
			{
				// RTrim makes an all-blank Rut count as empty, so no lookup runs. Only the RUT
				// number and business name are set here; the sucursal name is not.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DashContexto.gxTpr_Rut)) )
				{
					/* Using cursor P01NE3 */
					pr_dashboards.execute(1, new Object[] {AV8DashContexto.gxTpr_Rut});
					while ( (pr_dashboards.getStatus(1) != 101) )
					{
						A2564dempruc = P01NE3_A2564dempruc[0];
						A2577demprazsocial = P01NE3_A2577demprazsocial[0];
						AV13DashAlcance.gxTpr_Rut.gxTpr_Numero = A2564dempruc;
						AV13DashAlcance.gxTpr_Rut.gxTpr_Nombre = A2577demprazsocial;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_dashboards.close(1);
				}
			}
			// Runs whatever branch ran above, so the partner name can be filled alongside the
			// company or RUT. Only the first row, in dsocsequencial order, is used.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DashContexto.gxTpr_Chaveparceiro)) )
			{
				/* Using cursor P01NE4 */
				pr_dashboards.execute(2, new Object[] {AV8DashContexto.gxTpr_Chaveparceiro});
				while ( (pr_dashboards.getStatus(2) != 101) )
				{
					A2578dsocclavesocio = P01NE4_A2578dsocclavesocio[0];
					A2579dsocrazaosocial = P01NE4_A2579dsocrazaosocial[0];
					A2573dsocsequencial = P01NE4_A2573dsocsequencial[0];
					AV13DashAlcance.gxTpr_Socio.gxTpr_Nombre = A2579dsocrazaosocial;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_dashboards.close(2);
			}
			// When Istodosistema is false, the counts come from the caller's collections;
			// otherwise they come from the whole tables.
			if ( ! AV8DashContexto.gxTpr_Istodosistema )
			{
				// With an empty company collection the count query is skipped, and Sucursales
				// keeps the value the new SdtDashAlcance starts with.
				if ( AV9EmpCodigoCollection.Count > 0 )
				{
					// Passes the collection to getDynamicStatement case 3, which writes the SQL
					// text for this cursor at execution time.
					pr_dashboards.dynParam(3, new Object[]{ new Object[]{
					                                     A2559dempcodigo ,
					                                     AV9EmpCodigoCollection } ,
					                                     new int[]{
					                                     4
					                                     }
					});
					/* Using cursor P01NE5 */
					pr_dashboards.execute(3);
					aggopt0 = P01NE5_Aaggopt0[0];
					pr_dashboards.close(3);
					// Adds the COUNT(*) result. Example: collection {10, 20, 30}, of which only 10
					// and 30 have dempsucstatus = 1, adds 2.
					AV13DashAlcance.gxTpr_Conteos.gxTpr_Sucursales = AV13DashAlcance.gxTpr_Conteos.gxTpr_Sucursales + aggopt0*1;
				}
				// These two counts are the collection sizes and are not checked against the
				// database, so duplicate entries each count. Example: RUTs {"A", "A", "B"} gives
				// 3.
				AV13DashAlcance.gxTpr_Conteos.gxTpr_Ruts = (decimal)(AV10RUCCollection.Count);
				AV13DashAlcance.gxTpr_Conteos.gxTpr_Socios = (decimal)(AV11ChaveParceiroCollection.Count);
			}
			else
			{
				/* Using cursor P01NE6 */
				pr_dashboards.execute(4);
				// Count of every dtnuc007 row with dempsucstatus = 1, with no company filter.
				aggopt1 = P01NE6_Aaggopt1[0];
				pr_dashboards.close(4);
				AV13DashAlcance.gxTpr_Conteos.gxTpr_Sucursales = AV13DashAlcance.gxTpr_Conteos.gxTpr_Sucursales + aggopt1*1;
				// Clears the previous-RUT marker before the distinct-RUT pass.
				AV14RucAnterior = "";
				/* Using cursor P01NE7 */
				pr_dashboards.execute(5);
				while ( (pr_dashboards.getStatus(5) != 101) )
				{
					A2580dempsucstatus = P01NE7_A2580dempsucstatus[0];
					A2564dempruc = P01NE7_A2564dempruc[0];
					A2559dempcodigo = P01NE7_A2559dempcodigo[0];
					// P01NE7 returns rows ordered by dempruc, so equal RUTs arrive next to each
					// other. Counting each change therefore counts distinct RUTs. Example: rows
					// with RUTs A, A, B add 2.
					if ( StringUtil.StrCmp(A2564dempruc, AV14RucAnterior) != 0 )
					{
						AV13DashAlcance.gxTpr_Conteos.gxTpr_Ruts = (decimal)((AV13DashAlcance.gxTpr_Conteos.gxTpr_Ruts)+(1));
						AV14RucAnterior = A2564dempruc;
					}
					pr_dashboards.readNext(5);
				}
				pr_dashboards.close(5);
				/* Using cursor P01NE8 */
				pr_dashboards.execute(6);
				// For each dtnuc035 row with dsocativo = 'A', the inner cursor checks whether any
				// dtnuc007produtos row carries that partner key. Socios rises by at most one per
				// active partner row. Example: three active partners, two of them with product
				// rows, add 2.
				while ( (pr_dashboards.getStatus(6) != 101) )
				{
					A2636dsocativo = P01NE8_A2636dsocativo[0];
					n2636dsocativo = P01NE8_n2636dsocativo[0];
					A2578dsocclavesocio = P01NE8_A2578dsocclavesocio[0];
					A2573dsocsequencial = P01NE8_A2573dsocsequencial[0];
					AV16ChaveSocio = A2578dsocclavesocio;
					/* Using cursor P01NE9 */
					pr_dashboards.execute(7, new Object[] {AV16ChaveSocio});
					while ( (pr_dashboards.getStatus(7) != 101) )
					{
						A2582dempchaveparceiro = P01NE9_A2582dempchaveparceiro[0];
						A2559dempcodigo = P01NE9_A2559dempcodigo[0];
						A2572dprocodigo = P01NE9_A2572dprocodigo[0];
						AV13DashAlcance.gxTpr_Conteos.gxTpr_Socios = (decimal)((AV13DashAlcance.gxTpr_Conteos.gxTpr_Socios)+(1));
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Closes the inner cursor before the outer readNext, so the next iteration can
					// execute it again with a new key.
					pr_dashboards.close(7);
					pr_dashboards.readNext(6);
				}
				pr_dashboards.close(6);
			}
			// The serialized SdtDashAlcance is the only output of the procedure.
			AV12DataJson = AV13DashAlcance.ToJSonString(false, true) ;
			cleanup();
		}

		/// <summary>
		/// Closes the cursors; the connections are closed only when this procedure owns its
		/// context.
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
		/// Each P01NE* array holds a single value, because getResults writes only slot [0], one row
		/// at a time. Strings start as "" and numbers as 0.
		/// </summary>
		public override void initialize( )
		{
			AV12DataJson = "" ;
			AV13DashAlcance = new SdtDashAlcance(context);
			P01NE2_A2559dempcodigo = new long[1] ;
			P01NE2_A2564dempruc = new string[] {""} ;
			P01NE2_A2577demprazsocial = new string[] {""} ;
			P01NE2_A2581dempnomsucursal = new string[] {""} ;
			A2564dempruc = "" ;
			A2577demprazsocial = "" ;
			A2581dempnomsucursal = "" ;
			P01NE3_A2564dempruc = new string[] {""} ;
			P01NE3_A2577demprazsocial = new string[] {""} ;
			P01NE4_A2578dsocclavesocio = new string[] {""} ;
			P01NE4_A2579dsocrazaosocial = new string[] {""} ;
			P01NE4_A2573dsocsequencial = new long[1] ;
			A2578dsocclavesocio = "" ;
			A2579dsocrazaosocial = "" ;
			P01NE5_Aaggopt0 = new decimal[1] ;
			P01NE6_Aaggopt1 = new decimal[1] ;
			AV14RucAnterior = "" ;
			P01NE7_A2580dempsucstatus = new short[1] ;
			P01NE7_A2564dempruc = new string[] {""} ;
			P01NE7_A2559dempcodigo = new long[1] ;
			P01NE8_A2636dsocativo = new string[] {""} ;
			P01NE8_n2636dsocativo = new bool[] {false} ;
			P01NE8_A2578dsocclavesocio = new string[] {""} ;
			P01NE8_A2573dsocsequencial = new long[1] ;
			A2636dsocativo = "" ;
			AV16ChaveSocio = "" ;
			P01NE9_A2582dempchaveparceiro = new string[] {""} ;
			P01NE9_A2559dempcodigo = new long[1] ;
			P01NE9_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "" ;
			// The Object[][] groups must follow the cursor order 0–7, and inside each group the
			// buffers must sit in the buf positions that getResults writes.
			pr_dashboards = new DataStoreProvider(context, new dashcalcalcance__dashboards(),
				new Object[][] {
					new Object[] {
					P01NE2_A2559dempcodigo, P01NE2_A2564dempruc, P01NE2_A2577demprazsocial, P01NE2_A2581dempnomsucursal
					}
					, new Object[] {
					P01NE3_A2564dempruc, P01NE3_A2577demprazsocial
					}
					, new Object[] {
					P01NE4_A2578dsocclavesocio, P01NE4_A2579dsocrazaosocial, P01NE4_A2573dsocsequencial
					}
					, new Object[] {
					P01NE5_Aaggopt0
					}
					, new Object[] {
					P01NE6_Aaggopt1
					}
					, new Object[] {
					P01NE7_A2580dempsucstatus, P01NE7_A2564dempruc, P01NE7_A2559dempcodigo
					}
					, new Object[] {
					P01NE8_A2636dsocativo, P01NE8_n2636dsocativo, P01NE8_A2578dsocclavesocio, P01NE8_A2573dsocsequencial
					}
					, new Object[] {
					P01NE9_A2582dempchaveparceiro, P01NE9_A2559dempcodigo, P01NE9_A2572dprocodigo
					}
				}
			);
		}

		private SdtDashContexto AV8DashContexto ;
		private GxSimpleCollection<long> AV9EmpCodigoCollection ;
		private GxSimpleCollection<string> AV10RUCCollection ;
		private GxSimpleCollection<string> AV11ChaveParceiroCollection ;
		private string AV12DataJson ;
		private long A2559dempcodigo ;
		private string A2564dempruc ;
		private string A2577demprazsocial ;
		private string A2581dempnomsucursal ;
		/// <summary>
		/// Previous RUT seen in the ordered P01NE7 scan, used to detect a change of RUT.
		/// </summary>
		private string AV14RucAnterior ;
		private short A2580dempsucstatus ;
		/// <summary>
		/// Set by getResults from wasNull on dsocativo; ExecutePrivate does not read it.
		/// </summary>
		private bool n2636dsocativo ;
		private string A2636dsocativo ;
		private string AV16ChaveSocio ;
		private string A2578dsocclavesocio ;
		private string A2579dsocrazaosocial ;
		private long A2573dsocsequencial ;
		private decimal aggopt0 ;
		private decimal aggopt1 ;
		private long A2572dprocodigo ;
		private string A2582dempchaveparceiro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_dashboards ;
		private long[] P01NE2_A2559dempcodigo ;
		private string[] P01NE2_A2564dempruc ;
		private string[] P01NE2_A2577demprazsocial ;
		private string[] P01NE2_A2581dempnomsucursal ;
		private string[] P01NE3_A2564dempruc ;
		private string[] P01NE3_A2577demprazsocial ;
		private string[] P01NE4_A2578dsocclavesocio ;
		private string[] P01NE4_A2579dsocrazaosocial ;
		private long[] P01NE4_A2573dsocsequencial ;
		private decimal[] P01NE5_Aaggopt0 ;
		private decimal[] P01NE6_Aaggopt1 ;
		private short[] P01NE7_A2580dempsucstatus ;
		private string[] P01NE7_A2564dempruc ;
		private long[] P01NE7_A2559dempcodigo ;
		private string[] P01NE8_A2636dsocativo ;
		private bool[] P01NE8_n2636dsocativo ;
		private string[] P01NE8_A2578dsocclavesocio ;
		private long[] P01NE8_A2573dsocsequencial ;
		private string[] P01NE9_A2582dempchaveparceiro ;
		private long[] P01NE9_A2559dempcodigo ;
		private long[] P01NE9_A2572dprocodigo ;
		/// <summary>
		/// Receives the out value from executeUdp; nothing reads it.
		/// </summary>
		private string aP4_DataJson ;
		private SdtDashAlcance AV13DashAlcance ;
	}
	/// <summary>
	/// Holds the SQL definitions and row mapping for the procedure's cursors on the DASHBOARDS data
	/// store.
	/// </summary>
	public class dashcalcalcance__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the COUNT(*) statement for cursor 3. It combines an IN list made from the
		/// collection (PostgreSQL value-list formatting) with dempsucstatus = 1, and AddWhere joins
		/// the two conditions. Slot 0 of the returned array carries the SQL text; slot 1 is left
		/// null.
		/// </summary>
		protected Object[] conditional_P01NE5(IGxContext context, long A2559dempcodigo, GxSimpleCollection<long> AV9EmpCodigoCollection )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			Object[] GXv_Object10;
			GXv_Object10 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM dtnuc007";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV9EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			AddWhere(sWhereString, "(dempsucstatus = 1)");
			scmdbuf = scmdbuf + sWhereString ;
			GXv_Object10[0] = scmdbuf;
			return GXv_Object10 ;
		}

		/// <summary>
		/// Only cursor 3 builds its SQL here; every other index falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 3 :
					return conditional_P01NE5(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
				default :
					return base.getDynamicStatement(cursor, context, dynConstraints);
			}
		}

		/// <summary>
		/// One ForEachCursor per def entry, in the same order, so the array position equals the
		/// cursor index used in ExecutePrivate.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so all instances share it; it is built on the first call to cursorDefinitions
		/// and reused afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter list must match the named placeholders in its SQL; the
				 // 12-character NChar RUT agrees with getString(…, 12) in getResults.
				 Object[] prmP01NE2 ;
				 prmP01NE2 = new Object[] {
				new ParDef("AV8DashContexto__Empcodigo",GXType.Int64,10,0)
				} ;
				 Object[] prmP01NE3 ;
				 prmP01NE3 = new Object[] {
				new ParDef("AV8DashContexto__Rut",GXType.NChar,12,0)
				} ;
				 Object[] prmP01NE4 ;
				 prmP01NE4 = new Object[] {
				new ParDef("AV8DashC_1Chaveparceiro",GXType.NVarChar,40,0)
				} ;
				 Object[] prmP01NE5 ;
				 prmP01NE5 = new Object[] {
				} ;
				 Object[] prmP01NE6 ;
				 prmP01NE6 = new Object[] {
				} ;
				 Object[] prmP01NE7 ;
				 prmP01NE7 = new Object[] {
				} ;
				 Object[] prmP01NE8 ;
				 prmP01NE8 = new Object[] {
				} ;
				 Object[] prmP01NE9 ;
				 prmP01NE9 = new Object[] {
				new ParDef("AV16ChaveSocio",GXType.NVarChar,40,0)
				} ;
				// Array order is the cursor index: 0 P01NE2, 1 P01NE3, 2 P01NE4, 3 P01NE5, 4
				// P01NE6, 5 P01NE7, 6 P01NE8, 7 P01NE9.
				def= new CursorDef[] {
					new CursorDef("P01NE2", "SELECT T1.dempcodigo, T1.dempruc, T2.demprazsocial, T1.dempnomsucursal FROM (dtnuc007 T1 INNER JOIN dtnuc007rut T2 ON T2.dempruc = T1.dempruc) WHERE T1.dempcodigo = :AV8DashContexto__Empcodigo ORDER BY T1.dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01NE3", "SELECT dempruc, demprazsocial FROM dtnuc007rut WHERE dempruc = ( :AV8DashContexto__Rut) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01NE4", "SELECT dsocclavesocio, dsocrazaosocial, dsocsequencial FROM dtnuc035 WHERE dsocclavesocio = ( :AV8DashC_1Chaveparceiro) ORDER BY dsocsequencial ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01NE5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NE6", "SELECT COUNT(*) FROM dtnuc007 WHERE dempsucstatus = 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NE7", "SELECT dempsucstatus, dempruc, dempcodigo FROM dtnuc007 WHERE dempsucstatus = 1 ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE7,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01NE8", "SELECT dsocativo, dsocclavesocio, dsocsequencial FROM dtnuc035 WHERE dsocativo = ( 'A') ORDER BY dsocsequencial ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NE9", "SELECT dempchaveparceiro, dempcodigo, dprocodigo FROM dtnuc007produtos WHERE dempchaveparceiro = ( :AV16ChaveSocio) ORDER BY dempcodigo, dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NE9,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into that cursor's buffer array, using 1-based column positions.
		/// Case 6 also records in buf[1] whether column 1 was null.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 3 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					return;
				case 4 :
					((decimal[]) buf[0])[0] = rslt.getDecimal(1);
					return;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		/// <summary>
		/// Store name returned for this helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
