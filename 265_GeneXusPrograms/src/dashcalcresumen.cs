/*
 * Computes a dashboard summary for a date range as a JSON string: documents issued, documents
 * received, the signed invoiced total and two VAT totals. ExecutePrivate reads dtcfe001 and counts
 * every row. For rows with status 5 it converts the amounts by exchange rate (S111), signs them by
 * type (S121) and sums them. A second query counts dtent001 imports in the range. The helper class
 * builds both SQL texts, filtered by company codes or RUCs unless the whole system is requested,
 * and copies each row into the one-element buffers that initialize gives the provider.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Filters;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class dashcalcresumen : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain true makes
		/// cleanup close the connections it opened.
		/// </summary>
		public dashcalcresumen( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public dashcalcresumen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Runs the calculation inline: stores the inputs, rebuilds the buffers and cursor provider
		/// through initialize, then hands back the JSON built by ExecutePrivate.
		/// </summary>
		public void execute( SdtDashContexto aP0_DashContexto ,
		                     GxSimpleCollection<long> aP1_EmpCodigoCollection ,
		                     GxSimpleCollection<string> aP2_RUCCollection ,
		                     out string aP3_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10RUCCollection = aP2_RUCCollection;
			this.AV11DataJson = "" ;
			initialize();
			ExecutePrivate();
			aP3_DataJson=this.AV11DataJson;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the JSON instead of using an out
		/// parameter; the out value lands in the aP3_DataJson field.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
		                          GxSimpleCollection<long> aP1_EmpCodigoCollection ,
		                          GxSimpleCollection<string> aP2_RUCCollection )
		{
			execute(aP0_DashContexto, aP1_EmpCodigoCollection, aP2_RUCCollection, out aP3_DataJson);
			return AV11DataJson ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands the run to SubmitImpl from the base class
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
		                           GxSimpleCollection<long> aP1_EmpCodigoCollection ,
		                           GxSimpleCollection<string> aP2_RUCCollection ,
		                           out string aP3_DataJson )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9EmpCodigoCollection = aP1_EmpCodigoCollection;
			this.AV10RUCCollection = aP2_RUCCollection;
			this.AV11DataJson = "" ;
			SubmitImpl();
			aP3_DataJson=this.AV11DataJson;
		}

		protected override void ExecutePrivate( )
		{
			// Totals are reset here so each run starts from zero even when the same instance is
			// reused.
			AV20Emitidos = 0;
			AV21Recibidos = 0;
			AV22Facturado = 0;
			AV28IvaBasica = 0;
			AV27IvaMinima = 0;
			// The range runs from 00:00:00 of Desde to 23:59:59 of Hasta, so the received count
			// covers both end days in full, e.g. 1 to 31 March spans 1 March 00:00:00 through 31
			// March 23:59:59.
			AV13iniDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV8DashContexto.gxTpr_Desde)), (short)(DateTimeUtil.Month( AV8DashContexto.gxTpr_Desde)), (short)(DateTimeUtil.Day( AV8DashContexto.gxTpr_Desde)), 0, 0, 0);
			AV14finDateTime = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV8DashContexto.gxTpr_Hasta)), (short)(DateTimeUtil.Month( AV8DashContexto.gxTpr_Hasta)), (short)(DateTimeUtil.Day( AV8DashContexto.gxTpr_Hasta)), 23, 59, 59);
			// Without the whole-system flag, an empty company list skips the issued query, so
			// emitidos, facturado and both VAT totals stay 0.
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9EmpCodigoCollection.Count > 0 ) )
			{
				/* Using cursor P01NF2 */
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
					A2559dempcodigo ,
					AV9EmpCodigoCollection ,
					AV8DashContexto.gxTpr_Istodosistema ,
					A2563dcfedatassinatura ,
					AV8DashContexto.gxTpr_Desde ,
					AV8DashContexto.gxTpr_Hasta } } , new int[]{
					4, 10, 8, 8, 8
				});
				// Cursor 0 binds Desde and Hasta as dates (see its ParDef entries) and filters on
				// the signing date, not on the widened datetime range.
				pr_dashboards.execute(0, new Object[] {AV8DashContexto.gxTpr_Desde, AV8DashContexto.gxTpr_Hasta});
				// Each readNext copies the next row into the P01NF2 buffers; the loop ends when
				// the cursor status becomes 101.
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2563dcfedatassinatura = P01NF2_A2563dcfedatassinatura[0];
					A2559dempcodigo = P01NF2_A2559dempcodigo[0];
					A2585dcfestatus = P01NF2_A2585dcfestatus[0];
					A2560dcfetipo = P01NF2_A2560dcfetipo[0];
					A2617dcfetottipcambio = P01NF2_A2617dcfetottipcambio[0];
					A2588dcfetotmnttotal = P01NF2_A2588dcfetotmnttotal[0];
					n2588dcfetotmnttotal = P01NF2_n2588dcfetotmnttotal[0];
					A2642dcfetotivabasica = P01NF2_A2642dcfetotivabasica[0];
					n2642dcfetotivabasica = P01NF2_n2642dcfetotivabasica[0];
					A2641dcfetotivaminima = P01NF2_A2641dcfetotivaminima[0];
					n2641dcfetotivaminima = P01NF2_n2641dcfetotivaminima[0];
					A2561dcfeserie = P01NF2_A2561dcfeserie[0];
					A2562dcfenumero = P01NF2_A2562dcfenumero[0];
					// Every fetched row counts as issued whatever its status or type; only the
					// amounts below are filtered.
					AV20Emitidos = (long)(AV20Emitidos+1);
					// Only status 5 rows contribute to the invoiced and VAT totals.
					if ( A2585dcfestatus == 5 )
					{
						// The type passes through a three-digit string and back, which leaves
						// values 0 to 999 unchanged, e.g. 102 stays 102, before S121 maps it to a
						// sign.
						AV15CFETipo = (short)(NumberUtil.Val( StringUtil.Str( (decimal)(A2560dcfetipo), 3, 0), "."));
						S121 ();
						// Leaves early, closing the open cursor first, if the subroutine set
						// returnInSub; S121 and S111 as shown only reset it to false.
						if ( returnInSub )
						{
							pr_dashboards.close(0);
							cleanup();
							return;
						}
						// Sign 0 leaves the document out of the totals entirely, and S111 is not
						// called for it.
						if ( AV19Sinal != 0 )
						{
							AV16CFETotTipCambio = A2617dcfetottipcambio;
							AV29CFETotMntTotal = A2588dcfetotmnttotal;
							AV26CFETotIvaBasica = A2642dcfetotivabasica;
							AV25CFETotIvaMinima = A2641dcfetotivaminima;
							S111 ();
							if ( returnInSub )
							{
								pr_dashboards.close(0);
								cleanup();
								return;
							}
							// Worked case: total 100, exchange rate 40 and sign -1 give 100*40 =
							// 4000, which is subtracted from facturado; the VAT totals follow the
							// same rule.
							AV22Facturado = (decimal)(AV22Facturado+AV18totalCFE*AV19Sinal);
							AV28IvaBasica = (decimal)(AV28IvaBasica+AV24totalIvaBasica*AV19Sinal);
							AV27IvaMinima = (decimal)(AV27IvaMinima+AV23totalIvaMinima*AV19Sinal);
						}
					}
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
			}
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV10RUCCollection.Count > 0 ) )
			{
				/* Using cursor P01NF3 */
				pr_dashboards.dynParam(1, new Object[]{ new Object[]{
					A2564dempruc ,
					AV10RUCCollection ,
					AV8DashContexto.gxTpr_Istodosistema ,
					AV13iniDateTime ,
					AV14finDateTime } } , new int[]{
					10, 8, 8
				});
				// Cursor 1 is a single-row COUNT(*) query, so there is no read loop: the count is
				// taken straight from its buffer after execute.
				pr_dashboards.execute(1, new Object[] {AV13iniDateTime, AV14finDateTime});
				cV21Recibidos = P01NF3_AV21Recibidos[0];
				pr_dashboards.close(1);
				// AV21Recibidos was reset to 0, so this equals the fetched count; when the block
				// is skipped it stays 0.
				AV21Recibidos = (long)(AV21Recibidos+cV21Recibidos);
			}
			// Builds the JSON by concatenation, with counts formatted without decimals and amounts
			// with two, each trimmed of padding; e.g. 3 issued and 4000 invoiced give "emitidos":3
			// and "facturado":4000.00.
			AV11DataJson = "{\"emitidos\":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV20Emitidos), 9, 0)) + ",\"recibidos\":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21Recibidos), 9, 0)) + ",\"facturado\":" + StringUtil.Trim( StringUtil.Str( AV22Facturado, 17, 2));
			AV11DataJson = AV11DataJson + ",\"iva\":{\"tasaBasica\":" + StringUtil.Trim( StringUtil.Str( AV28IvaBasica, 17, 2)) + ",\"tasaMinima\":" + StringUtil.Trim( StringUtil.Str( AV27IvaMinima, 17, 2)) + "}}";
			cleanup();
		}

		/// <summary>
		/// Converts the amounts ExecutePrivate copied for the current row: a zero exchange rate
		/// keeps them as stored, and any other rate multiplies all three, leaving the results in
		/// AV18totalCFE, AV24totalIvaBasica and AV23totalIvaMinima.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( Convert.ToDecimal(0)==AV16CFETotTipCambio )
			{
				AV18totalCFE = AV29CFETotMntTotal;
				AV24totalIvaBasica = AV26CFETotIvaBasica;
				AV23totalIvaMinima = AV25CFETotIvaMinima;
			}
			else
			{
				AV18totalCFE = (decimal)(AV29CFETotMntTotal*AV16CFETotTipCambio);
				AV24totalIvaBasica = (decimal)(AV26CFETotIvaBasica*AV16CFETotTipCambio);
				AV23totalIvaMinima = (decimal)(AV25CFETotIvaMinima*AV16CFETotTipCambio);
			}
		}

		/// <summary>
		/// Maps AV15CFETipo to AV19Sinal: the six types in the first list give 0, the twelve in the
		/// second give -1, and any other type, including unlisted ones, gives +1.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			if ( ( AV15CFETipo == 181 ) || ( AV15CFETipo == 124 ) || ( AV15CFETipo == 182 ) || ( AV15CFETipo == 281 ) || ( AV15CFETipo == 224 ) || ( AV15CFETipo == 282 ) )
			{
				AV19Sinal = 0;
			}
			else if ( ( AV15CFETipo == 102 ) || ( AV15CFETipo == 112 ) || ( AV15CFETipo == 122 ) || ( AV15CFETipo == 132 ) || ( AV15CFETipo == 142 ) || ( AV15CFETipo == 152 ) || ( AV15CFETipo == 202 ) || ( AV15CFETipo == 212 ) || ( AV15CFETipo == 222 ) || ( AV15CFETipo == 232 ) || ( AV15CFETipo == 242 ) || ( AV15CFETipo == 252 ) )
			{
				AV19Sinal = -1;
			}
			else
			{
				AV19Sinal = 1;
			}
		}

		/// <summary>
		/// Closes this procedure's cursors, closes connections only when it owns the context, then
		/// ends through ExitApp.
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
		/// Creates the one-element arrays that the provider fills for each fetched row; their order
		/// in each Object array must match the buf indexes in getResults, and entries 0 and 1
		/// belong to P01NF2 and P01NF3.
		/// </summary>
		public override void initialize( )
		{
			AV11DataJson = "";
			AV13iniDateTime = (DateTime)(DateTime.MinValue);
			AV14finDateTime = (DateTime)(DateTime.MinValue);
			A2563dcfedatassinatura = (DateTime)(DateTime.MinValue);
			P01NF2_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01NF2_A2559dempcodigo = new long[1] ;
			P01NF2_A2585dcfestatus = new short[1] ;
			P01NF2_A2560dcfetipo = new short[1] ;
			P01NF2_A2617dcfetottipcambio = new decimal[1] ;
			P01NF2_A2588dcfetotmnttotal = new decimal[1] ;
			P01NF2_n2588dcfetotmnttotal = new bool[] {false} ;
			P01NF2_A2642dcfetotivabasica = new decimal[1] ;
			P01NF2_n2642dcfetotivabasica = new bool[] {false} ;
			P01NF2_A2641dcfetotivaminima = new decimal[1] ;
			P01NF2_n2641dcfetotivaminima = new bool[] {false} ;
			P01NF2_A2561dcfeserie = new string[] {""} ;
			P01NF2_A2562dcfenumero = new int[1] ;
			A2561dcfeserie = "";
			A2564dempruc = "";
			P01NF3_AV21Recibidos = new long[1] ;
			pr_dashboards = new DataStoreProvider(context, new dashcalcresumen__dashboards(),
				new Object[][] {
				new Object[] {P01NF2_A2563dcfedatassinatura, P01NF2_A2559dempcodigo, P01NF2_A2585dcfestatus, P01NF2_A2560dcfetipo, P01NF2_A2617dcfetottipcambio, P01NF2_A2588dcfetotmnttotal, P01NF2_n2588dcfetotmnttotal, P01NF2_A2642dcfetotivabasica, P01NF2_n2642dcfetotivabasica, P01NF2_A2641dcfetotivaminima,
				P01NF2_n2641dcfetotivaminima, P01NF2_A2561dcfeserie, P01NF2_A2562dcfenumero
				}
				, new Object[] {
				P01NF3_AV21Recibidos
				}
				}
			);
		}

		private decimal AV22Facturado ;
		private decimal AV28IvaBasica ;
		private decimal AV27IvaMinima ;
		private decimal A2617dcfetottipcambio ;
		private decimal A2588dcfetotmnttotal ;
		private decimal A2642dcfetotivabasica ;
		private decimal A2641dcfetotivaminima ;
		private decimal AV16CFETotTipCambio ;
		private decimal AV29CFETotMntTotal ;
		private decimal AV26CFETotIvaBasica ;
		private decimal AV25CFETotIvaMinima ;
		private decimal AV18totalCFE ;
		private decimal AV24totalIvaBasica ;
		private decimal AV23totalIvaMinima ;
		private long AV20Emitidos ;
		private long AV21Recibidos ;
		private long A2559dempcodigo ;
		private short A2585dcfestatus ;
		private short A2560dcfetipo ;
		private short AV15CFETipo ;
		private short AV19Sinal ;
		private int A2562dcfenumero ;
		private long cV21Recibidos ;
		private string AV11DataJson ;
		private string A2561dcfeserie ;
		private string A2564dempruc ;
		private DateTime AV13iniDateTime ;
		private DateTime AV14finDateTime ;
		private DateTime A2563dcfedatassinatura ;
		private DateTime AV8DashContexto_gxTpr_Desde ;
		private DateTime AV8DashContexto_gxTpr_Hasta ;
		private bool returnInSub ;
		private bool AV8DashContexto_gxTpr_Istodosistema ;
		private bool n2588dcfetotmnttotal ;
		private bool n2642dcfetotivabasica ;
		private bool n2641dcfetotivaminima ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<long> AV9EmpCodigoCollection ;
		private GxSimpleCollection<string> AV10RUCCollection ;
		private SdtDashContexto AV8DashContexto ;
		private IDataStoreProvider pr_dashboards ;
		private DateTime[] P01NF2_A2563dcfedatassinatura ;
		private long[] P01NF2_A2559dempcodigo ;
		private short[] P01NF2_A2585dcfestatus ;
		private short[] P01NF2_A2560dcfetipo ;
		private decimal[] P01NF2_A2617dcfetottipcambio ;
		private decimal[] P01NF2_A2588dcfetotmnttotal ;
		private bool[] P01NF2_n2588dcfetotmnttotal ;
		private decimal[] P01NF2_A2642dcfetotivabasica ;
		private bool[] P01NF2_n2642dcfetotivabasica ;
		private decimal[] P01NF2_A2641dcfetotivaminima ;
		private bool[] P01NF2_n2641dcfetotivaminima ;
		private string[] P01NF2_A2561dcfeserie ;
		private int[] P01NF2_A2562dcfenumero ;
		private long[] P01NF3_AV21Recibidos ;
		private string aP3_DataJson ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and row mapping for the two cursors used by
	/// dashcalcresumen, in the same 0 and 1 order.
	/// </summary>
	public class dashcalcresumen__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built once into the static def array and shared by every instance.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;

		/// <summary>
		/// dynConstraints arrives in the order passed to dynParam in ExecutePrivate, so these casts
		/// must keep that order and count: six values for cursor 0, five for cursor 1.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints)
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P01NF2(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
				case 1 :
					return conditional_P01NF3(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (bool)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions follow the SELECT list, and each wasNull right after a decimal
				// read records whether that column was NULL.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((decimal[]) buf[7])[0] = rslt.getDecimal(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((decimal[]) buf[9])[0] = rslt.getDecimal(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((int[]) buf[12])[0] = rslt.getInt(10);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
			}
		}

		/// <summary>
		/// Builds the issued-documents query: the signing date must fall between the two bound
		/// parameters, and without the whole-system flag an IN list of the given company codes is
		/// added in PostgreSQL syntax; the result pairs the SQL text with a two-element short
		/// array.
		/// </summary>
		protected Object[] conditional_P01NF2(IGxContext context, long A2559dempcodigo, GxSimpleCollection<long> AV9EmpCodigoCollection, bool AV8DashContexto_gxTpr_Istodosistema, DateTime A2563dcfedatassinatura, DateTime AV8DashContexto_gxTpr_Desde, DateTime AV8DashContexto_gxTpr_Hasta )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int2 = new short[2];
			Object[] GXv_Object3 = new Object[2];
			scmdbuf = "SELECT dcfedatassinatura, dempcodigo, dcfestatus, dcfetipo, dcfetottipcambio, dcfetotmnttotal, dcfetotivabasica, dcfetotivaminima, dcfeserie, dcfenumero FROM dtcfe001";
			AddWhere(sWhereString, "(dcfedatassinatura >= :AV8DashContexto__Desde)");
			AddWhere(sWhereString, "(dcfedatassinatura <= :AV8DashContexto__Hasta)");
			if ( ! ( AV8DashContexto_gxTpr_Istodosistema ) )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV9EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			}
			scmdbuf += sWhereString;
			// Rows come ordered by company, type, series and number; the sums in ExecutePrivate do
			// not depend on this order.
			scmdbuf += " ORDER BY dempcodigo, dcfetipo, dcfeserie, dcfenumero";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Builds the received-documents count: the import timestamp must lie within the datetime
		/// range, plus an RUC IN list unless the whole system is requested.
		/// </summary>
		protected Object[] conditional_P01NF3(IGxContext context, string A2564dempruc, GxSimpleCollection<string> AV10RUCCollection, bool AV8DashContexto_gxTpr_Istodosistema, DateTime AV13iniDateTime, DateTime AV14finDateTime )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int4 = new short[2];
			Object[] GXv_Object5 = new Object[2];
			scmdbuf = "SELECT COUNT(*) FROM dtent001";
			AddWhere(sWhereString, "(dentdtahraimportacao >= :AV13iniDateTime)");
			AddWhere(sWhereString, "(dentdtahraimportacao <= :AV14finDateTime)");
			if ( ! ( AV8DashContexto_gxTpr_Istodosistema ) )
			{
				AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList(AV10RUCCollection, "dempruc IN (", ")") + ")");
			}
			scmdbuf += sWhereString;
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		private void cursorDefinitions( )
		{
			// Parameter names match the colon placeholders in the conditional SQL; cursor 0 binds
			// dates and cursor 1 binds datetimes.
			if ( def == null )
			{
				Object[] prmP01NF2;
				prmP01NF2 = new Object[] {
				new ParDef("AV8DashContexto__Desde",GXType.Date,8,0) ,
				new ParDef("AV8DashContexto__Hasta",GXType.Date,8,0)
				};
				Object[] prmP01NF3;
				prmP01NF3 = new Object[] {
				new ParDef("AV13iniDateTime",GXType.DateTime,8,5) ,
				new ParDef("AV14finDateTime",GXType.DateTime,8,5)
				};
				def = new CursorDef[] {
				new CursorDef("P01NF2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NF2, 100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P01NF3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NF3, 1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object [] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		public dashcalcresumen__dashboards ()
		{
		}

		public override String getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
