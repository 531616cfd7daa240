/*
 * Builds a JSON summary of reports signed within a date range, grouped by status, plus a count of
 * omitted reports. execute stores the context and the RUC list and calls initialize, which creates
 * the result objects and the cursor provider. ExecutePrivate then runs two queries through
 * pr_dashboards, whose SQL is assembled by dashcalcreportes__dashboards. The first cursor streams
 * report rows, which are tallied per status keeping one row per RUC and day. The second cursor
 * returns a single count that is added to Omitidos. The JSON is written to AV10DataJson, and
 * cleanup closes the cursors, closing the connections as well only when the instance created its
 * own context.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XSD;
namespace GeneXus.Programs {
	public class dashcalcreportes : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and data stores, so IsMain is true and
		/// cleanup will also close the connections.
		/// </summary>
		public dashcalcreportes( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
 			dsDashboards = context.GetDataStore("Dashboards");
 			dsLogs = context.GetDataStore("Logs");
 			dsDefault = context.GetDataStore("Default");
 			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, so cleanup leaves
		/// that context's connections open.
		/// </summary>
		public dashcalcreportes(GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
 			dsDashboards = context.GetDataStore("Dashboards");
 			dsLogs = context.GetDataStore("Logs");
 			dsDefault = context.GetDataStore("Default");
 		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates the buffers and the cursor
		/// provider that the queries fill.
		/// </summary>
		public void execute( SdtDashContexto aP0_DashContexto ,
                             GxSimpleCollection<string> aP1_RUCCollection ,
                             out string aP2_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9RUCCollection = aP1_RUCCollection;
			this.AV10DataJson = "" ;
			initialize();
			ExecutePrivate();
			aP2_DataJson=this.AV10DataJson;
		}

		/// <summary>
		/// Function-style form of execute that returns the JSON instead of writing it to an out
		/// parameter.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
                                  GxSimpleCollection<string> aP1_RUCCollection )
		{
			execute(aP0_DashContexto, aP1_RUCCollection, out aP2_DataJson);
			return AV10DataJson ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl; the output is read from
		/// AV10DataJson as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
                                   GxSimpleCollection<string> aP1_RUCCollection ,
                                   out string aP2_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9RUCCollection = aP1_RUCCollection;
			this.AV10DataJson = "" ;
			SubmitImpl();
			aP2_DataJson=this.AV10DataJson;
		}

		protected override void ExecutePrivate( )
		{
			// AV16Todos gets one item for every value of the status domain, in domain order, so
			// each report row has a bucket to count into; AV11DashReportes later receives only the
			// buckets that got rows.
			AV11DashReportes = new SdtDashReportes(context);
			AV16Todos = new SdtDashReportes(context);
			AV21GXV2 = 1;
			AV20GXV1 = gxdomainstatusreporte.getValues();
			while ( ! (AV21GXV2 > AV20GXV1.Count) )
			{
				AV14statusReporte = AV20GXV1.GetNumeric(AV21GXV2);
				AV12Estado = new SdtDashReportes_porEstadoItem(context);
				AV12Estado.gxTpr_Estado.gxTpr_Codigo = AV14statusReporte;
				AV12Estado.gxTpr_Estado.gxTpr_Descripcion = gxdomainstatusreporte.getDescription(context,AV14statusReporte);
				AV16Todos.gxTpr_Porestado.Add(AV12Estado, 0);
				AV21GXV2 = (int)(AV21GXV2+1);
			}
			// With neither the whole-system flag nor any RUC, no query runs, nothing is added to
			// Porestado, and the short hand-written JSON form below is produced.
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9RUCCollection.Count > 0 ) )
			{
				AV15isPrimeiro = true;
				// These values reach getDynamicStatement as dynConstraints, in this order, and
				// decide whether the RUC IN filter is added to the SQL.
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
													 A2574drptrucemi ,
													 AV9RUCCollection ,
													 AV8DashContexto.gxTpr_Istodosistema ,
													 A2576drptdtaassinatura ,
													 AV8DashContexto.gxTpr_Desde ,
													 AV8DashContexto.gxTpr_Hasta } ,
													 new int[]{
													 10, 8, 8, 8
													 }
				});
				/* Using cursor P01NH2 */
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Desde, AV8DashContexto.gxTpr_Hasta});
				// Rows arrive ordered by RUC, signing date and sequence descending, so the first
				// row of each RUC and day is the one with the highest sequence.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2576drptdtaassinatura = P01NH2_A2576drptdtaassinatura[0];
					A2574drptrucemi = P01NH2_A2574drptrucemi[0];
					A2589drptstatus = P01NH2_A2589drptstatus[0];
					A2575drptseq = P01NH2_A2575drptseq[0];
					// Only the first row of each RUC and day is counted; later rows with the same
					// pair are read and skipped. Example: (R1, day 1, seq 3, status 2), (R1, day
					// 1, seq 1, status 1), (R1, day 2, seq 1, status 1) add one to status 2 and
					// one to status 1. ResetTime drops the time of day before comparing.
					if ( AV15isPrimeiro || ( StringUtil.StrCmp(A2574drptrucemi, AV17RucAnterior) != 0 ) || ( DateTimeUtil.ResetTime( A2576drptdtaassinatura) != DateTimeUtil.ResetTime( AV18DiaAnterior) ) )
					{
						AV15isPrimeiro = false;
						AV17RucAnterior = A2574drptrucemi;
						AV18DiaAnterior = A2576drptdtaassinatura;
						AV23GXV3 = 1;
						while ( ! (AV23GXV3 > AV16Todos.gxTpr_Porestado.Count) )
						{
							AV12Estado = ((SdtDashReportes_porEstadoItem)AV16Todos.gxTpr_Porestado.Item(AV23GXV3));
							// A status code outside the domain matches no bucket, so that row is
							// not counted, yet it still becomes the RUC and day whose later rows
							// are skipped.
							if ( AV12Estado.gxTpr_Estado.gxTpr_Codigo == Convert.ToDecimal( A2589drptstatus ) )
							{
								AV12Estado.gxTpr_Cantidad = (decimal)(AV12Estado.gxTpr_Cantidad+1);
								AV13Reporte = new SdtDashReportes_porEstadoItem_reportesItem(context);
								AV13Reporte.gxTpr_Rut = A2574drptrucemi;
								AV13Reporte.gxTpr_Fechafirma = A2576drptdtaassinatura;
								AV12Estado.gxTpr_Reportes.Add(AV13Reporte, 0);
								break;
							}
							AV23GXV3 = (int)(AV23GXV3+1);
						}
					}
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
				AV24GXV4 = 1;
				// Copies to the result only the statuses with at least one report, keeping domain
				// order.
				while ( ! (AV24GXV4 > AV16Todos.gxTpr_Porestado.Count) )
				{
					AV12Estado = ((SdtDashReportes_porEstadoItem)AV16Todos.gxTpr_Porestado.Item(AV24GXV4));
					if ( AV12Estado.gxTpr_Cantidad > Convert.ToDecimal( 0 ) )
					{
						AV11DashReportes.gxTpr_Porestado.Add(AV12Estado, 0);
					}
					AV24GXV4 = (int)(AV24GXV4+1);
				}
				pr_dashboards.dynParam(1, new Object[]{ new Object[]{
													 A2614domirptrucemi ,
													 AV9RUCCollection ,
													 AV8DashContexto.gxTpr_Istodosistema ,
													 AV8DashContexto.gxTpr_Desde ,
													 AV8DashContexto.gxTpr_Hasta } ,
													 new int[]{
													 10, 8, 8
													 }
				});
				/* Using cursor P01NH3 */
				pr_dashboards.execute(1, new Object[] {AV8DashContexto.gxTpr_Desde, AV8DashContexto.gxTpr_Hasta});
				// COUNT(*) yields a single row, so the value is read straight from the buffer
				// without checking the cursor status.
				aggopt0 = P01NH3_Aaggopt0[0];
				pr_dashboards.close(1);
				// Adds the number of omitted reports that match the same date range and RUC
				// filter.
				AV11DashReportes.gxTpr_Omitidos = AV11DashReportes.gxTpr_Omitidos + aggopt0;
			}
			// When no status was counted, the JSON is written by hand so porEstado appears as an
			// empty array; Omitidos is formatted as a whole number in a 9-character field and then
			// trimmed.
			if ( AV11DashReportes.gxTpr_Porestado.Count == 0 )
			{
				AV19omitidosSTR = StringUtil.Str( AV11DashReportes.gxTpr_Omitidos, 9, 0);
				AV10DataJson = "{\"omitidos\":" + StringUtil.Trim( AV19omitidosSTR) + ",\"porEstado\":[]}";
			}
			else
			{
				AV10DataJson = AV11DashReportes.ToJSonString(false, true);
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate: it closes cursors, closes connections only for a
		/// standalone instance, then exits.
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
		/// Resets the output and all working state before each run; execute calls it before
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10DataJson = "";
			AV11DashReportes = new SdtDashReportes(context);
			AV16Todos = new SdtDashReportes(context);
			AV20GXV1 = new GxSimpleCollection<short>();
			AV12Estado = new SdtDashReportes_porEstadoItem(context);
			A2574drptrucemi = "";
			A2576drptdtaassinatura = DateTime.MinValue;
			P01NH2_A2576drptdtaassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NH2_A2574drptrucemi = new string[] {""} ;
			P01NH2_A2589drptstatus = new short[1] ;
			P01NH2_A2575drptseq = new int[1] ;
			AV17RucAnterior = "";
			AV18DiaAnterior = DateTime.MinValue;
			AV13Reporte = new SdtDashReportes_porEstadoItem_reportesItem(context);
			A2614domirptrucemi = "";
			P01NH3_Aaggopt0 = new decimal[1] ;
			AV19omitidosSTR = "";
			// The buffer arrays are grouped per cursor in getResults order: the first group (date,
			// RUC, status, sequence) belongs to cursor 0, the second holds cursor 1's count.
			pr_dashboards = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.dashcalcreportes__dashboards(),
				new Object[][]
			    {
			    new Object[] {
					P01NH2_A2576drptdtaassinatura, P01NH2_A2574drptrucemi, P01NH2_A2589drptstatus, P01NH2_A2575drptseq
			    }
			    , new Object[] {
					P01NH3_Aaggopt0
			    }
			    }
			);
		}

		private short AV14statusReporte ;
		private short A2589drptstatus ;
		private int AV21GXV2 ;
		private int A2575drptseq ;
		private int AV23GXV3 ;
		private int AV24GXV4 ;
		private decimal aggopt0 ;
		private string A2574drptrucemi ;
		private string AV17RucAnterior ;
		private string A2614domirptrucemi ;
		private DateTime AV8DashContexto_gxTpr_Desde ;
		private DateTime AV8DashContexto_gxTpr_Hasta ;
		private DateTime A2576drptdtaassinatura ;
		private DateTime AV18DiaAnterior ;
		private bool AV15isPrimeiro ;
		private bool AV8DashContexto_gxTpr_Istodosistema ;
		private string AV10DataJson ;
		private string AV19omitidosSTR ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtDashContexto AV8DashContexto ;
		private GxSimpleCollection<string> AV9RUCCollection ;
		private SdtDashReportes AV11DashReportes ;
		private SdtDashReportes AV16Todos ;
		private GxSimpleCollection<short> AV20GXV1 ;
		private SdtDashReportes_porEstadoItem AV12Estado ;
		private IDataStoreProvider pr_dashboards ;
		private DateTime[] P01NH2_A2576drptdtaassinatura ;
		private string[] P01NH2_A2574drptrucemi ;
		private short[] P01NH2_A2589drptstatus ;
		private int[] P01NH2_A2575drptseq ;
		private SdtDashReportes_porEstadoItem_reportesItem AV13Reporte ;
		private decimal[] P01NH3_Aaggopt0 ;
		private string aP2_DataJson ;
	}

	/// <summary>
	/// Supplies the two cursors used by dashcalcreportes, with their SQL built at run time from the
	/// filter values.
	/// </summary>
	public class dashcalcreportes__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Builds the report query. The dates are bound as parameters, and when the whole-system
		/// flag is off the RUCs are written inline as an IN list by the PostgreSQL value-list
		/// helper. Returns the SQL text together with a zero-filled flag array.
		/// </summary>
		protected Object[] conditional_P01NH2( IGxContext context ,
													string A2574drptrucemi ,
													GxSimpleCollection<string> AV9RUCCollection ,
													bool AV8DashContexto_gxTpr_Istodosistema ,
													DateTime A2576drptdtaassinatura ,
													DateTime AV8DashContexto_gxTpr_Desde ,
													DateTime AV8DashContexto_gxTpr_Hasta )
		{
			 StringBuilder sWhereString = new StringBuilder() ;
			 string scmdbuf;
			 short[] GXv_int5 = new short[2];
			 Object[] GXv_Object6 = new Object[2];
			 scmdbuf = "SELECT drptdtaassinatura, drptrucemi, drptstatus, drptseq FROM dtrpt001";
			 AddWhere(sWhereString, "(drptdtaassinatura >= :AV8DashContexto__Desde)");
			 AddWhere(sWhereString, "(drptdtaassinatura <= :AV8DashContexto__Hasta)");
			 if ( ! AV8DashContexto_gxTpr_Istodosistema )
			 {
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxPostgreSql()).ValueList( AV9RUCCollection, "drptrucemi IN (", ")") + ")");
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 // This ordering is what lets ExecutePrivate keep only the highest sequence for each
			 // RUC and day.
			 scmdbuf = scmdbuf + " ORDER BY drptrucemi, drptdtaassinatura, drptseq DESC";
			 GXv_Object6[0] = scmdbuf;
			 GXv_Object6[1] = GXv_int5;
			 return GXv_Object6 ;
		}

		/// <summary>
		/// Applies the same filters as conditional_P01NH2 but to dtrpt002omisos, returning a single
		/// COUNT(*) with no ordering.
		/// </summary>
		protected Object[] conditional_P01NH3( IGxContext context ,
													string A2614domirptrucemi ,
													GxSimpleCollection<string> AV9RUCCollection ,
													bool AV8DashContexto_gxTpr_Istodosistema ,
													DateTime AV8DashContexto_gxTpr_Desde ,
													DateTime AV8DashContexto_gxTpr_Hasta )
		{
			 StringBuilder sWhereString = new StringBuilder() ;
			 string scmdbuf;
			 short[] GXv_int7 = new short[2];
			 Object[] GXv_Object8 = new Object[2];
			 scmdbuf = "SELECT COUNT(*) FROM dtrpt002omisos";
			 AddWhere(sWhereString, "(domirptdtaassinatura >= :AV8DashContexto__Desde)");
			 AddWhere(sWhereString, "(domirptdtaassinatura <= :AV8DashContexto__Hasta)");
			 if ( ! AV8DashContexto_gxTpr_Istodosistema )
			 {
				AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils( new GeneXus.Data.GxPostgreSql()).ValueList( AV9RUCCollection, "domirptrucemi IN (", ")") + ")");
			 }
			 scmdbuf = scmdbuf + sWhereString;
			 GXv_Object8[0] = scmdbuf;
			 GXv_Object8[1] = GXv_int7;
			 return GXv_Object8 ;
		}

		/// <summary>
		/// Cursors 0 and 1 go to the report and omitted-count builders; the array positions match
		/// the dynParam calls in ExecutePrivate.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													IGxContext context ,
													Object[] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							return conditional_P01NH2(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
						case 1 :
							return conditional_P01NH3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Definitions are built once and kept in the static def, shared by every instance; both
		/// cursors take their text from getDynamicStatement and bind the two date parameters.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP01NH2;
			 prmP01NH2 = new Object[] {
			new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
			new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0)
			};
			 Object[] prmP01NH3;
			 prmP01NH3 = new Object[] {
			new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
			new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0)
			};
			 def= new CursorDef[] {
					new CursorDef("P01NH2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NH2, 100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01NH3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NH3, 1,GxCacheFrequency.OFF,true,false )
			};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize; column positions
		/// follow the SELECT lists, and the RUC is read as a 12-character string.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 1 :
						((decimal[]) buf[0])[0] = rslt.getDecimal(1);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		static CursorDef[] def;
	}

}
