/*
 * Counts rows of dtcfe001 in the DASHBOARDS store by their status value within the context's date
 * range, and returns the counts as JSON. ExecutePrivate first creates one zero-count item for each
 * value of the status domain. It then runs the dynamic cursor built by dashcalcacuses__dashboards,
 * whose SQL adds a company-code filter only when the context is not whole-system. Each row read
 * lands in the P01NI2_ arrays registered in initialize and is matched against those items. Rows
 * whose status matches no item are counted separately and appended as an item with Estado 0.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Data.ADO;

	using GeneXus.Utils;
	public class dashcalcacuses : GXProcedure
   {
		short AV13StatusAcuse ;
		short AV17Seminformar ;
		short A2586dcfestatusacuse ;
		short A2560dcfetipo ;
		int AV16GXV2 ;
		int A2562dcfenumero ;
		int AV19GXV3 ;
		long A2559dempcodigo ;
		DateTime AV8DashContexto_gxTpr_Desde ;
		DateTime AV8DashContexto_gxTpr_Hasta ;
		DateTime A2563dcfedatassinatura ;
		bool AV8DashContexto_gxTpr_Istodosistema ;
		bool AV14isAchou ;
		string AV10DataJson ;
		string A2561dcfeserie ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtDashContexto AV8DashContexto ;
		GxSimpleCollection<long> AV9EmpCodigoCollection ;
		GXBaseCollection<SdtDashAcuses_DashAcusesItem> AV11DashAcuses ;
		GxSimpleCollection<short> AV15GXV1 ;
		SdtDashAcuses_DashAcusesItem AV12Item ;
		IDataStoreProvider pr_dashboards ;
		DateTime[] P01NI2_A2563dcfedatassinatura ;
		long[] P01NI2_A2559dempcodigo ;
		short[] P01NI2_A2586dcfestatusacuse ;
		short[] P01NI2_A2560dcfetipo ;
		string[] P01NI2_A2561dcfeserie ;
		int[] P01NI2_A2562dcfenumero ;
		string aP2_DataJson ;
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores, and sets IsMain
		/// so cleanup closes the connections it opened.
		/// </summary>
		public dashcalcacuses( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested-call constructor: shares the caller's context, and IsMain false leaves closing
		/// connections to the caller.
		/// </summary>
		public dashcalcacuses( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the result collection, the
		/// item and the cursor provider used there.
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

		public string executeUdp( SdtDashContexto aP0_DashContexto ,
								  GxSimpleCollection<long> aP1_EmpCodigoCollection )
		{
			// Writes the out value into the aP2_DataJson field and returns the same string.
			execute(aP0_DashContexto, aP1_EmpCodigoCollection, out aP2_DataJson);
			return AV10DataJson ;
		}

		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
								   GxSimpleCollection<long> aP1_EmpCodigoCollection ,
								   out string aP2_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10DataJson = "" ;
			// The output is read right after SubmitImpl; this path does not call initialize
			// itself.
			SubmitImpl();
			aP2_DataJson=this.AV10DataJson;
		}

		protected override void ExecutePrivate( )
		{
			AV11DashAcuses.Clear() ;
			AV16GXV2 = 1 ;
			// Domain values are read 1-based through GetNumeric, so the index runs from 1 to
			// Count.
			AV15GXV1 = gxdomainstatusacuse.getValues() ;
			while ( AV16GXV2 <= AV15GXV1.Count )
			{
				AV13StatusAcuse = AV15GXV1.GetNumeric(AV16GXV2) ;
				AV12Item = new SdtDashAcuses_DashAcusesItem(context);
				// Example: domain values {1, 2, 3} give three items with Estado 1, 2 and 3 and
				// Cantidad 0, so every status appears in the JSON even when no row matches it.
				AV12Item.gxTpr_Estado = (decimal)(AV13StatusAcuse);
				AV12Item.gxTpr_Cantidad = 0;
				AV11DashAcuses.Add(AV12Item, 0);
				AV16GXV2 = (int)(AV16GXV2+1) ;
			}
			AV17Seminformar = 0;
			// When the context is not whole-system and the company list is empty, the query is
			// skipped and the result holds only the zero-count items.
			if ( ( AV8DashContexto.gxTpr_Istodosistema ) || ( AV9EmpCodigoCollection.Count > 0 ) )
			{
				/* Using cursor P01NI2 */
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
				A2559dempcodigo,AV9EmpCodigoCollection,AV8DashContexto.gxTpr_Istodosistema,A2563dcfedatassinatura,AV8DashContexto.gxTpr_Desde,AV8DashContexto.gxTpr_Hasta}
				,new int[]{4,10,8,8,8}});
				// Only the two date bounds are passed as bound parameters; the company codes are
				// written into the SQL text by conditional_P01NI2.
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Desde,AV8DashContexto.gxTpr_Hasta});
				// Reads rows until getStatus returns 101; readNext at the end of each pass moves
				// to the next row.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					// getResults overwrites element 0 of these buffer arrays for each row, so the
					// values are copied out before the next readNext.
					A2563dcfedatassinatura = P01NI2_A2563dcfedatassinatura[0] ;
					A2559dempcodigo = P01NI2_A2559dempcodigo[0] ;
					A2586dcfestatusacuse = P01NI2_A2586dcfestatusacuse[0] ;
					A2560dcfetipo = P01NI2_A2560dcfetipo[0] ;
					A2561dcfeserie = P01NI2_A2561dcfeserie[0] ;
					A2562dcfenumero = P01NI2_A2562dcfenumero[0] ;
					AV14isAchou = false;
					AV19GXV3 = 1;
					// Linear search for the item with the same status; the first match is
					// incremented and the search stops.
					while ( AV19GXV3 <= AV11DashAcuses.Count )
					{
						AV12Item = ((SdtDashAcuses_DashAcusesItem)AV11DashAcuses.Item(AV19GXV3));
						if ( AV12Item.gxTpr_Estado == Convert.ToDecimal( A2586dcfestatusacuse ) )
						{
							AV12Item.gxTpr_Cantidad = AV12Item.gxTpr_Cantidad+1;
							AV14isAchou = true;
							break;
						}
						AV19GXV3 = (int)(AV19GXV3+1) ;
					}
					if ( ! AV14isAchou )
					{
						// Example: with items for 1, 2 and 3 and rows with statuses 2, 2 and 7,
						// item 2 reaches 2 and the row with 7 raises this counter to 1.
						AV17Seminformar = (short)(AV17Seminformar+1);
					}
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
			}
			// The extra Estado 0 item is added only when at least one row had an unmatched status;
			// in the example above it carries Cantidad 1.
			if ( AV17Seminformar > 0 )
			{
				AV12Item = new SdtDashAcuses_DashAcusesItem(context);
				AV12Item.gxTpr_Estado = 0;
				AV12Item.gxTpr_Cantidad = AV17Seminformar;
				AV11DashAcuses.Add(AV12Item, 0);
			}
			// The serialized collection becomes the result, and cleanup runs before execute copies
			// it to the out parameter.
			AV10DataJson = AV11DashAcuses.ToJSonString(false);
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are always closed; connections are closed only when this instance created
			// the context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10DataJson = "";
			AV11DashAcuses = new GXBaseCollection<SdtDashAcuses_DashAcusesItem>( context, "DashAcusesItem", "");
			AV15GXV1 = new GxSimpleCollection<short>();
			AV12Item = new SdtDashAcuses_DashAcusesItem(context);
			A2563dcfedatassinatura = (DateTime)(DateTime.MinValue);
			P01NI2_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NI2_A2559dempcodigo = new long[1] ;
			P01NI2_A2586dcfestatusacuse = new short[1] ;
			P01NI2_A2560dcfetipo = new short[1] ;
			P01NI2_A2561dcfeserie = new string[] {""} ;
			P01NI2_A2562dcfenumero = new int[1] ;
			A2561dcfeserie = "";
			// Registers the P01NI2_ arrays as the result buffers for cursor 0, which getResults
			// fills by position.
			pr_dashboards = new DataStoreProvider(context, new dashcalcacuses__dashboards(),
				new Object[][] {
				new Object[] {
				P01NI2_A2563dcfedatassinatura, P01NI2_A2559dempcodigo, P01NI2_A2586dcfestatusacuse, P01NI2_A2560dcfetipo, P01NI2_A2561dcfeserie, P01NI2_A2562dcfenumero
				}
			}
			);
		}

	}

	public class dashcalcacuses__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT for cursor 0. Both date bounds are always applied as inclusive named
		/// parameters, and the dempcodigo IN filter is added only when whole-system is false.
		/// Example: codes {5, 9} with whole-system false give a WHERE with the date range plus a
		/// dempcodigo IN list built from 5 and 9. Rows are ordered by dempcodigo, dcfetipo,
		/// dcfeserie and dcfenumero.
		/// </summary>
		protected Object[] conditional_P01NI2( IGxContext context ,
												long A2559dempcodigo ,
												GxSimpleCollection<long> AV9EmpCodigoCollection ,
												bool AV8DashContexto_gxTpr_Istodosistema ,
												DateTime A2563dcfedatassinatura ,
												DateTime AV8DashContexto_gxTpr_Desde ,
												DateTime AV8DashContexto_gxTpr_Hasta )
		{
			Object[] GXv_Object2 ;
			GXv_Object2 = new Object [2] ;
			short[] GXv_int1 ;
			GXv_int1 = new short[2] ;
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			GXv_Object2[0] = "SELECT dcfedatassinatura, dempcodigo, dcfestatusacuse, dcfetipo, dcfeserie, dcfenumero FROM dtcfe001";
			AddWhere(sWhereString, "(dcfedatassinatura >= :AV8DashContexto__Desde)");
			AddWhere(sWhereString, "(dcfedatassinatura <= :AV8DashContexto__Hasta)");
			if ( ! (AV8DashContexto_gxTpr_Istodosistema) )
			{
				// ValueList writes the collection values into the SQL text between the given
				// prefix and suffix.
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV9EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			}
			GXv_Object2[0] = ((String)GXv_Object2[0] + sWhereString);
			GXv_Object2[0] = (String)(GXv_Object2[0]+" ORDER BY dempcodigo, dcfetipo, dcfeserie, dcfenumero");
			GXv_Object2[1] = GXv_int1 ;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					// Unpacks dynConstraints in the same order that ExecutePrivate passes them to
					// dynParam.
					return conditional_P01NI2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so it is built on the first call and shared by every later instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01NI2;
				 prmP01NI2 = new Object[] {
				 new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
				 new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P01NI2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NI2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions 1 to 6 follow the SELECT column order and fill the buffers
					// in the order registered in initialize.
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

	}

}
