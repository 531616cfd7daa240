/*
 * Produces one page of signed-document rows for a dashboard as a JSON string, plus a continuation
 * cursor when more rows remain. execute stores the inputs in fields, initialize allocates one-row
 * fetch buffers and the provider, and ExecutePrivate parses the incoming cursor, runs a query
 * built per call by dashcalccfes__dashboards, skips and limits rows, and serializes the result.
 * The cursor records the last signature timestamp emitted and how many emitted rows carried it, so
 * the next call restarts at that timestamp and skips rows already sent. The helper class assembles
 * the SQL text and copies each fetched row into the shared buffers.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
namespace GeneXus.Programs {
	public class dashcalccfes : GeneXus.Procedure.GXProcedure {
		public dashcalccfes( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores((GeneXus.Application.IGxContext)context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("Blank", false);
			IsMain = true;
		}

		/// <summary>
		/// Reuses the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public dashcalccfes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the provider and buffers
		/// the loop reads; outputs are copied back only after the run returns.
		/// </summary>
		public void execute( SdtDashContexto aP0_DashContexto ,
							 GxSimpleCollection<long> aP1_EmpCodigoCollection ,
							 out string aP2_DataJson ,
							 out string aP3_SiguienteCursor )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10DataJson = "" ;
			this.AV11SiguienteCursor = "" ;
			initialize();
			ExecutePrivate();
			aP2_DataJson=this.AV10DataJson;
			aP3_SiguienteCursor=this.AV11SiguienteCursor;
		}

		/// <summary>
		/// Same run as execute, but the continuation cursor is the return value while the JSON
		/// still comes back through the out parameter.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
								  GxSimpleCollection<long> aP1_EmpCodigoCollection ,
								  out string aP2_DataJson )
		{
			execute(aP0_DashContexto, aP1_EmpCodigoCollection, out aP2_DataJson, out aP3_SiguienteCursor);
			return AV11SiguienteCursor ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate directly;
		/// the outputs are read from the fields as soon as that call returns.
		/// </summary>
		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
								   GxSimpleCollection<long> aP1_EmpCodigoCollection ,
								   out string aP2_DataJson ,
								   out string aP3_SiguienteCursor )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10DataJson = "" ;
			this.AV11SiguienteCursor = "" ;
			SubmitImpl();
			aP2_DataJson=this.AV10DataJson;
			aP3_SiguienteCursor=this.AV11SiguienteCursor;
		}

		protected override void ExecutePrivate( )
		{
			AV12DashCfes = new GXBaseCollection<SdtDashCfes_DashCfesItem>( context, "DashCfesItem", "");
			AV11SiguienteCursor = "";
			// A cursor of only blanks counts as absent, so the first page is produced.
			AV14isCursor = (bool)(!String.IsNullOrEmpty(StringUtil.RTrim( AV8DashContexto.gxTpr_Cursor)));
			// Fixed lower bound for the signature timestamp, sent as a query parameter; the SQL
			// comparison against it also excludes rows whose timestamp is null.
			AV22MinimoDH = context.localUtil.YMDHMSToT( (int)(1900), (int)(1), (int)(1), 0, 0, 0);
			AV17Pulados = 0;
			AV19QtdMesmoDH = 0;
			AV18UltimoDH = (DateTime)(DateTime.MinValue);
			// Cursor layout is fourteen digits for year, month, day, hour, minute and second at
			// 1-based positions 1 to 14, a separator at 15, then the skip count from 16, of which
			// at most four digits are read. Seeding UltimoDH and QtdMesmoDH from it lets the count
			// keep growing if this page continues at the same timestamp.
			if ( AV14isCursor )
			{
				AV15CursorDH = context.localUtil.YMDHMSToT( (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 5, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 7, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 9, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 11, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 13, 2), ".")));
				AV16Pular = (short)(NumberUtil.Val( StringUtil.Substring( AV8DashContexto.gxTpr_Cursor, 16, 4), "."));
				AV18UltimoDH = AV15CursorDH;
				AV19QtdMesmoDH = AV16Pular;
			}
			// With the whole-system flag off and an empty company list, no query runs and the JSON
			// is an empty collection.
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9EmpCodigoCollection.Count > 0 ) )
			{
				/* Using cursor P01NG2 */
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
													A2559dempcodigo ,
													AV9EmpCodigoCollection ,
													AV8DashContexto.gxTpr_Istodosistema ,
													AV14isCursor ,
													A2584dcfedathorassinatura ,
													AV15CursorDH ,
													A2563dcfedatassinatura ,
													AV8DashContexto.gxTpr_Desde ,
													AV8DashContexto.gxTpr_Hasta ,
													AV22MinimoDH
													} , new int[]{
													4, 10, 10, 8, 10, 8, 8, 8, 8, 8
													}
				});
				// Argument order must match the ParDef order in the helper; the cursor timestamp
				// is passed even when the SQL has no placeholder for it.
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Desde,AV8DashContexto.gxTpr_Hasta,AV22MinimoDH,AV15CursorDH});
				// Before each pass, getResults has copied the current row into the P01NG2 buffers
				// read below.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2584dcfedathorassinatura = P01NG2_A2584dcfedathorassinatura[0];
					n2584dcfedathorassinatura = P01NG2_n2584dcfedathorassinatura[0];
					A2563dcfedatassinatura = P01NG2_A2563dcfedatassinatura[0];
					A2559dempcodigo = P01NG2_A2559dempcodigo[0];
					A2581dempnomsucursal = P01NG2_A2581dempnomsucursal[0];
					A2585dcfestatus = P01NG2_A2585dcfestatus[0];
					A2562dcfenumero = P01NG2_A2562dcfenumero[0];
					A2561dcfeserie = P01NG2_A2561dcfeserie[0];
					A2560dcfetipo = P01NG2_A2560dcfetipo[0];
					A2581dempnomsucursal = P01NG2_A2581dempnomsucursal[0];
					// Rows come in descending timestamp order and the query is bounded above by
					// the cursor timestamp, so the first rows at exactly that timestamp are the
					// ones ending the previous page; up to Pular of them are skipped. Example:
					// skip count 2 and three rows at that timestamp, so Pulados goes 0 to 1 to 2
					// and the third row is added.
					if ( AV14isCursor && ( A2584dcfedathorassinatura == AV15CursorDH ) && ( AV17Pulados < AV16Pular ) )
					{
						AV17Pulados = (short)(AV17Pulados+1);
					}
					else
					{
						// The limit is tested only when one more row has been fetched, so a page
						// that ends exactly at the last row leaves isTemMais false and returns no
						// cursor.
						if ( AV12DashCfes.Count >= AV8DashContexto.gxTpr_Limite )
						{
							AV20isTemMais = true;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						AV21Item = new SdtDashCfes_DashCfesItem(context);
						AV21Item.gxTpr_Sucursal.gxTpr_Codigo = (decimal)(A2559dempcodigo);
						AV21Item.gxTpr_Sucursal.gxTpr_Nombre = A2581dempnomsucursal;
						// The type is turned into a short through its three-digit string form
						// before the domain description lookup.
						AV13CFETipo = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(A2560dcfetipo), 3, 0), "."));
						AV21Item.gxTpr_Tipo = gxdomaintpcomprovante.getDescription(context,AV13CFETipo);
						AV21Item.gxTpr_Serie = A2561dcfeserie;
						AV21Item.gxTpr_Numero = (decimal)(A2562dcfenumero);
						AV21Item.gxTpr_Fechafirma = A2584dcfedathorassinatura;
						AV21Item.gxTpr_Estado = gxdomainstatuscfe.getDescription(context,A2585dcfestatus);
						AV12DashCfes.Add(AV21Item, 0);
						// Counts emitted rows sharing the latest timestamp; in the example above
						// QtdMesmoDH, seeded at 2, becomes 3, so the next cursor would skip three
						// rows.
						if ( A2584dcfedathorassinatura == AV18UltimoDH )
						{
							AV19QtdMesmoDH = (short)(AV19QtdMesmoDH+1);
						}
						else
						{
							AV18UltimoDH = A2584dcfedathorassinatura;
							AV19QtdMesmoDH = 1;
						}
					}
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
			}
			// Example: a last timestamp carried by three rows yields fourteen zero-padded digits,
			// a dot and 3, the same layout the parser above reads back.
			if ( AV20isTemMais )
			{
				AV11SiguienteCursor = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV18UltimoDH)), 10, 0)), 4, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV18UltimoDH)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV18UltimoDH)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV18UltimoDH)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV18UltimoDH)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV18UltimoDH)), 10, 0)), 2, "0") + "." + StringUtil.Trim( StringUtil.Str( (decimal)(AV19QtdMesmoDH), 10, 0));
			}
			// Serialized even when no rows were added.
			AV10DataJson = AV12DashCfes.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object created its own context.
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
		/// Each P01NG2 array holds one element that getResults overwrites per fetched row; the
		/// provider binds them in this order, which must match the buffer indices used in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			AV10DataJson = "";
			AV11SiguienteCursor = "";
			AV12DashCfes = new GXBaseCollection<SdtDashCfes_DashCfesItem>( context, "DashCfesItem", "");
			AV22MinimoDH = (DateTime)(DateTime.MinValue);
			AV18UltimoDH = (DateTime)(DateTime.MinValue);
			AV15CursorDH = (DateTime)(DateTime.MinValue);
			A2584dcfedathorassinatura = (DateTime)(DateTime.MinValue);
			A2563dcfedatassinatura = DateTime.MinValue;
			P01NG2_A2584dcfedathorassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NG2_n2584dcfedathorassinatura = new bool[] {false} ;
			P01NG2_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NG2_A2559dempcodigo = new long[1] ;
			P01NG2_A2581dempnomsucursal = new string[] {""} ;
			P01NG2_A2585dcfestatus = new short[1] ;
			P01NG2_A2562dcfenumero = new int[1] ;
			P01NG2_A2561dcfeserie = new string[] {""} ;
			P01NG2_A2560dcfetipo = new short[1] ;
			A2581dempnomsucursal = "";
			A2561dcfeserie = "";
			AV21Item = new SdtDashCfes_DashCfesItem(context);
			pr_dashboards = new DataStoreProvider(context, new dashcalccfes__dashboards(),
				new Object[][] {
				new Object[] {
				P01NG2_A2584dcfedathorassinatura, P01NG2_n2584dcfedathorassinatura, P01NG2_A2563dcfedatassinatura, P01NG2_A2559dempcodigo, P01NG2_A2581dempnomsucursal, P01NG2_A2585dcfestatus, P01NG2_A2562dcfenumero, P01NG2_A2561dcfeserie, P01NG2_A2560dcfetipo
				}
			}
			);
		}

		private short AV17Pulados ;
		private short AV19QtdMesmoDH ;
		private short AV16Pular ;
		private short A2585dcfestatus ;
		private short A2560dcfetipo ;
		private short AV13CFETipo ;
		private int A2562dcfenumero ;
		private long A2559dempcodigo ;
		private DateTime AV22MinimoDH ;
		private DateTime AV18UltimoDH ;
		private DateTime AV15CursorDH ;
		private DateTime A2584dcfedathorassinatura ;
		private DateTime A2563dcfedatassinatura ;
		private DateTime AV8DashContexto_gxTpr_Desde ;
		private DateTime AV8DashContexto_gxTpr_Hasta ;
		private bool AV14isCursor ;
		private bool AV8DashContexto_gxTpr_Istodosistema ;
		private bool n2584dcfedathorassinatura ;
		private bool AV20isTemMais ;
		private string AV10DataJson ;
		private string AV11SiguienteCursor ;
		private string A2581dempnomsucursal ;
		private string A2561dcfeserie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtDashContexto AV8DashContexto ;
		private GxSimpleCollection<long> AV9EmpCodigoCollection ;
		private GXBaseCollection<SdtDashCfes_DashCfesItem> AV12DashCfes ;
		private IDataStoreProvider pr_dashboards ;
		private DateTime[] P01NG2_A2584dcfedathorassinatura ;
		private bool[] P01NG2_n2584dcfedathorassinatura ;
		private DateTime[] P01NG2_A2563dcfedatassinatura ;
		private long[] P01NG2_A2559dempcodigo ;
		private string[] P01NG2_A2581dempnomsucursal ;
		private short[] P01NG2_A2585dcfestatus ;
		private int[] P01NG2_A2562dcfenumero ;
		private string[] P01NG2_A2561dcfeserie ;
		private short[] P01NG2_A2560dcfetipo ;
		private SdtDashCfes_DashCfesItem AV21Item ;
		private string aP2_DataJson ;
		private string aP3_SiguienteCursor ;
	}

	public class dashcalccfes__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01NG2;
				 // Parameter names match the placeholders in the SQL text, and their order matches
				 // the values passed to execute.
				 prmP01NG2 = new Object[] {
				new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
				new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0) ,
				new ParDef("AV22MinimoDH",GXType.DateTime,8,5) ,
				new ParDef("AV15CursorDH",GXType.DateTime,8,5)
				};
				def= new CursorDef[] {
					new CursorDef("P01NG2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01NG2, 100,GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// buf[0] takes column 1 and buf[1] its null flag; from buf[2] on, each buffer index equals
		/// the column number in the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						((int[]) buf[6])[0] = rslt.getInt(6);
						((string[]) buf[7])[0] = rslt.getVarchar(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						break;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// Constraint values arrive in the order given to dynParam and are cast by position.
		/// </summary>
		public override object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P01NG2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (bool)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		protected Object[] conditional_P01NG2(IGxContext context, long A2559dempcodigo, GxSimpleCollection<long> AV9EmpCodigoCollection, bool AV8DashContexto_gxTpr_Istodosistema, bool AV14isCursor, DateTime A2584dcfedathorassinatura, DateTime AV15CursorDH, DateTime A2563dcfedatassinatura, DateTime AV8DashContexto_gxTpr_Desde, DateTime AV8DashContexto_gxTpr_Hasta, DateTime AV22MinimoDH)
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[4];
			Object[] GXv_Object2 = new Object[2];
			// The column order here fixes the positions read in getResults.
			scmdbuf = "SELECT T1.dcfedathorassinatura, T1.dcfedatassinatura, T1.dempcodigo, T2.dempnomsucursal, T1.dcfestatus, T1.dcfenumero, T1.dcfeserie, T1.dcfetipo FROM (dtcfe001 T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo)";
			AddWhere(sWhereString, "(T1.dcfedatassinatura >= :AV8DashContexto__Desde)");
			AddWhere(sWhereString, "(T1.dcfedatassinatura <= :AV8DashContexto__Hasta)");
			AddWhere(sWhereString, "(T1.dcfedathorassinatura >= :AV22MinimoDH)");
			// Unless the whole system is requested, the company codes are written into the SQL
			// text as an IN list formatted for PostgreSQL.
			if ( ! AV8DashContexto_gxTpr_Istodosistema )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((IList)AV9EmpCodigoCollection, "T1.dempcodigo IN (", ")") + ")");
			}
			if ( AV14isCursor )
			{
				AddWhere(sWhereString, "(T1.dcfedathorassinatura <= :AV15CursorDH)");
			}
			else
			{
				// Without a cursor the :AV15CursorDH placeholder is absent, so the slot for the
				// fourth parameter is flagged with 1.
				GXv_int1[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			// The tie-breaking columns give a fixed order among rows sharing one timestamp, so the
			// skip count passes over the same rows on each call.
			scmdbuf = scmdbuf + " ORDER BY T1.dcfedathorassinatura DESC, T1.dempcodigo DESC, T1.dcfetipo DESC, T1.dcfeserie DESC, T1.dcfenumero DESC";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2;
		}

	}

}
