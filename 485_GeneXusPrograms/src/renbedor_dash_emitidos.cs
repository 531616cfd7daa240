/*
 * Answers a POST REST call with a JSON list of the newest CFE rows for every active branch that
 * shares a partner key with the company given in the EmpCodigo request header.
 * renbedor_dash_emitidos reads the header and uses cursor 0 to find that company's partner key.
 * Cursor 1 collects every company code with that key, and the dynamic cursor 2 fetches up to ten
 * CFE rows for those codes, while cursor 3 looks up each row's branch name.
 * renbedor_dash_emitidos__dashboards holds the SQL and copies each result row into the one-element
 * buffers that initialize registers, so cursor indexes and buffer order must match across both
 * classes. api_dash_emitidos_services is the WCF entry point that runs the procedure on the
 * service's context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Metadata;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class renbedor_dash_emitidos : GXWebProcedure, IRequiresSessionState
	{
		/// <summary>
		/// Web entry point: the first request parameter is read only when no parameters were
		/// supplied yet, and the query runs only while GxWebError is still 0; cleanup runs on both
		/// paths.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction: the object builds its own context and loads the data stores,
		/// and IsMain is true, so cleanup will close that context's connections.
		/// </summary>
		public renbedor_dash_emitidos( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Embedded construction reuses the caller's context; IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public renbedor_dash_emitidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_dashboards and the
		/// buffers every cursor writes into.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The header text is parsed with "." as decimal separator and rounded half-to-even
			// into a long, so "12.5" becomes 12 and "13.5" becomes 14.
			AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			AV19iniDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataInicial"), 2);
			AV20finDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataFinal"), 2);
			/* Using cursor P01MH2 */
			pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
			// Only the first matching row is used (the loop breaks at once); its partner key is
			// the filter for cursor 1, and without a row AV9EmpChaveParceiro keeps the value
			// initialize gave it.
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2559dempcodigo = P01MH2_A2559dempcodigo[0];
				A2582dempchaveparceiro = P01MH2_A2582dempchaveparceiro[0];
				A2572dprocodigo = P01MH2_A2572dprocodigo[0];
				AV9EmpChaveParceiro = A2582dempchaveparceiro;
				break;
			}
			pr_dashboards.close(0);
			/* Using cursor P01MH3 */
			pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
			// Adds one entry per joined product row, so a company with two products is added
			// twice; duplicate values in the IN list built from this collection do not change
			// which CFE rows match.
			while ( (pr_dashboards.getStatus(1) != 101) )
			{
				A2580dempsucstatus = P01MH3_A2580dempsucstatus[0];
				A2582dempchaveparceiro = P01MH3_A2582dempchaveparceiro[0];
				A2559dempcodigo = P01MH3_A2559dempcodigo[0];
				A2572dprocodigo = P01MH3_A2572dprocodigo[0];
				AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
				pr_dashboards.readNext(1);
			}
			pr_dashboards.close(1);
			AV17SDT_CFE_Dash = new SdtSDT_CFE_Dash(context);
			AV21qtdCFE = 0;
			AV22totalCFEs = 0;
			// The limit is bound twice because the generated LIMIT clause uses the parameter
			// twice: 10 gives LIMIT 10, while 0 or less would give LIMIT 1000000000.
			GXPagingTo4 = 10;
			// Hands the constraint values to getDynamicStatement, which casts them back by
			// position (code, collection, status), so this order must match conditional_P01MH4's
			// parameters.
			pr_dashboards.dynParam(2, new Object[]{ new Object[]{
			                                     A2559dempcodigo ,
			                                     AV10EmpCodigoCollection ,
			                                     A2585dcfestatus } ,
			                                     new int[]{
			                                     4, 2
			                                     }
			});
			/* Using cursor P01MH4 */
			pr_dashboards.execute(2, new Object[] {GXPagingTo4, GXPagingTo4});
			while ( (pr_dashboards.getStatus(2) != 101) )
			{
				A2585dcfestatus = P01MH4_A2585dcfestatus[0];
				A2559dempcodigo = P01MH4_A2559dempcodigo[0];
				A2560dcfetipo = P01MH4_A2560dcfetipo[0];
				A2561dcfeserie = P01MH4_A2561dcfeserie[0];
				A2562dcfenumero = P01MH4_A2562dcfenumero[0];
				A2563dcfedatassinatura = P01MH4_A2563dcfedatassinatura[0];
				A2584dcfedathorassinatura = P01MH4_A2584dcfedathorassinatura[0];
				n2584dcfedathorassinatura = P01MH4_n2584dcfedathorassinatura[0];
				AV18SDT_CFE_Dash_CFE = new SdtSDT_CFE_Dash_CFEItem(context);
				// The request's company code is overwritten with this row's company because S121
				// binds AV8EmpCodigo as its query parameter; the assignment has to come before the
				// call.
				AV8EmpCodigo = A2559dempcodigo;
				/* Execute user subroutine: 'GETDADOSLOGO' */
				S121 ();
				// If the subroutine flagged an early return, cursor 2 is closed before cleanup so
				// the open cursor is not left behind.
				if ( returnInSub )
				{
					pr_dashboards.close(2);
					cleanup();
					return;
				}
				AV18SDT_CFE_Dash_CFE.gxTpr_Empnomsucursal = AV26EmpNomSucursal;
				// The type is formatted as a 3-wide number and parsed back, so a type of 12
				// becomes " 12" and then 12 again; the value is then used both as the type and as
				// the key for its description.
				AV27CFETipo = (short)(Math.Round(NumberUtil.Val( StringUtil.Str( (decimal)(A2560dcfetipo), 3, 0), "."), 18, MidpointRounding.ToEven));
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfetipo = AV27CFETipo;
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfetipodescritivo = gxdomaintpcomprovante.getDescription(context,AV27CFETipo);
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfeserie = A2561dcfeserie;
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfenumero = A2562dcfenumero;
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfedatassinatura = A2563dcfedatassinatura;
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfedathorassinatura = A2584dcfedathorassinatura;
				AV18SDT_CFE_Dash_CFE.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context,A2585dcfestatus);
				AV17SDT_CFE_Dash.gxTpr_Cfe.Add(AV18SDT_CFE_Dash_CFE, 0);
				pr_dashboards.readNext(2);
			}
			pr_dashboards.close(2);
			// The JSON content type is set only for non-Ajax requests; the body is written
			// straight to the current HTTP response either way.
			if ( ! context.isAjaxRequest( ) )
			{
				AV15HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV14Response = AV17SDT_CFE_Dash.ToJSonString(false, true);
			HttpContext.Current.Response.Write(AV14Response);
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// cleanup can run more than once per request: webExecute and the REST service call it
			// again after ExecutePrivate returns, so it must tolerate repeated calls.
			cleanup();
		}

		/// <summary>
		/// Computes AV23totalCFE from the amount to pay: with an exchange rate of 0 the amount is
		/// taken as is, otherwise it is multiplied, so 100 at rate 2.5 gives 250.
		/// </summary>
		protected void S111( )
		{
			/* 'CALCULATE_TOTAL' Routine */
			returnInSub = false;
			if ( Convert.ToDecimal(0) == AV24CFETotTipCambio )
			{
				AV23totalCFE = AV25CFETotMntPagar;
			}
			else
			{
				AV23totalCFE = (decimal)(AV25CFETotMntPagar*AV24CFETotTipCambio);
			}
		}

		/// <summary>
		/// Looks up the branch name for AV8EmpCodigo from the first matching row; if no row
		/// matches, AV26EmpNomSucursal keeps the previous row's name, because nothing resets it
		/// between loop passes.
		/// </summary>
		protected void S121( )
		{
			/* 'GETDADOSLOGO' Routine */
			returnInSub = false;
			/* Using cursor P01MH5 */
			pr_dashboards.execute(3, new Object[] {AV8EmpCodigo});
			while ( (pr_dashboards.getStatus(3) != 101) )
			{
				A2559dempcodigo = P01MH5_A2559dempcodigo[0];
				A2581dempnomsucursal = P01MH5_A2581dempnomsucursal[0];
				AV26EmpNomSucursal = A2581dempnomsucursal;
				break;
			}
			pr_dashboards.close(3);
		}

		/// <summary>
		/// Closes this procedure's cursors first, then closes connections only when the object owns
		/// its context (IsMain), then ends the program.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each one-element array is a reusable row buffer; the nested Object arrays must list them
		/// in cursor index order (0 to 3) and in the slot order getResults writes, or values land
		/// in the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV13HttpRequest = new GxHttpRequest( context);
			AV19iniDate = DateTime.MinValue;
			AV20finDate = DateTime.MinValue;
			P01MH2_A2559dempcodigo = new long[1] ;
			P01MH2_A2582dempchaveparceiro = new string[] {""} ;
			P01MH2_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "";
			AV9EmpChaveParceiro = "";
			P01MH3_A2580dempsucstatus = new short[1] ;
			P01MH3_A2582dempchaveparceiro = new string[] {""} ;
			P01MH3_A2559dempcodigo = new long[1] ;
			P01MH3_A2572dprocodigo = new long[1] ;
			AV10EmpCodigoCollection = new GxSimpleCollection<long>();
			AV17SDT_CFE_Dash = new SdtSDT_CFE_Dash(context);
			P01MH4_A2585dcfestatus = new short[1] ;
			P01MH4_A2559dempcodigo = new long[1] ;
			P01MH4_A2560dcfetipo = new short[1] ;
			P01MH4_A2561dcfeserie = new string[] {""} ;
			P01MH4_A2562dcfenumero = new int[1] ;
			P01MH4_A2563dcfedatassinatura = new DateTime[] {DateTime.MinValue} ;
			P01MH4_A2584dcfedathorassinatura = new DateTime[] {DateTime.MinValue} ;
			P01MH4_n2584dcfedathorassinatura = new bool[] {false} ;
			A2561dcfeserie = "";
			A2563dcfedatassinatura = DateTime.MinValue;
			A2584dcfedathorassinatura = (DateTime)(DateTime.MinValue);
			AV18SDT_CFE_Dash_CFE = new SdtSDT_CFE_Dash_CFEItem(context);
			AV26EmpNomSucursal = "";
			AV15HttpResponse = new GxHttpResponse( context);
			AV14Response = "";
			P01MH5_A2559dempcodigo = new long[1] ;
			P01MH5_A2581dempnomsucursal = new string[] {""} ;
			A2581dempnomsucursal = "";
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.renbedor_dash_emitidos__dashboards(), new Object[][]{
				new Object[] {
				P01MH2_A2559dempcodigo, P01MH2_A2582dempchaveparceiro, P01MH2_A2572dprocodigo
				}
				, new Object[] {
				P01MH3_A2580dempsucstatus, P01MH3_A2582dempchaveparceiro, P01MH3_A2559dempcodigo, P01MH3_A2572dprocodigo
				}
				, new Object[] {
				P01MH4_A2585dcfestatus, P01MH4_A2559dempcodigo, P01MH4_A2560dcfetipo, P01MH4_A2561dcfeserie, P01MH4_A2562dcfenumero, P01MH4_A2563dcfedatassinatura, P01MH4_A2584dcfedathorassinatura, P01MH4_n2584dcfedathorassinatura
				}
				, new Object[] {
				P01MH5_A2559dempcodigo, P01MH5_A2581dempnomsucursal
				}
			}
			);
		}

		private short A2580dempsucstatus ;
		private short nGotPars ;
		private short A2585dcfestatus ;
		private short A2560dcfetipo ;
		private short AV27CFETipo ;
		private short GxWebError ;
		/// <summary>
		/// Row cap for cursor 2, set in ExecutePrivate before the query is bound.
		/// </summary>
		private int GXPagingTo4 ;
		private int A2562dcfenumero ;
		private long AV8EmpCodigo ;
		private long A2559dempcodigo ;
		private long A2572dprocodigo ;
		private long AV21qtdCFE ;
		private decimal AV22totalCFEs ;
		private decimal AV24CFETotTipCambio ;
		private decimal AV23totalCFE ;
		private decimal AV25CFETotMntPagar ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private DateTime A2584dcfedathorassinatura ;
		private DateTime AV19iniDate ;
		private DateTime AV20finDate ;
		private DateTime A2563dcfedatassinatura ;
		private bool entryPointCalled ;
		private bool n2584dcfedathorassinatura ;
		/// <summary>
		/// Set by the S subroutines; checked after S121 to abandon the CFE loop.
		/// </summary>
		private bool returnInSub ;
		private String AV14Response ;
		private String A2582dempchaveparceiro ;
		private String AV9EmpChaveParceiro ;
		private String A2561dcfeserie ;
		private String AV26EmpNomSucursal ;
		private String A2581dempnomsucursal ;
		private GxHttpRequest AV13HttpRequest ;
		private IDataStoreProvider pr_dashboards ;
		private long[] P01MH2_A2559dempcodigo ;
		private String[] P01MH2_A2582dempchaveparceiro ;
		private long[] P01MH2_A2572dprocodigo ;
		private short[] P01MH3_A2580dempsucstatus ;
		private String[] P01MH3_A2582dempchaveparceiro ;
		private long[] P01MH3_A2559dempcodigo ;
		private long[] P01MH3_A2572dprocodigo ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Company codes sharing the partner key, built by cursor 1 and turned into the IN list of
		/// cursor 2.
		/// </summary>
		private GxSimpleCollection<long> AV10EmpCodigoCollection ;
		private SdtSDT_CFE_Dash AV17SDT_CFE_Dash ;
		private short[] P01MH4_A2585dcfestatus ;
		private long[] P01MH4_A2559dempcodigo ;
		private short[] P01MH4_A2560dcfetipo ;
		private String[] P01MH4_A2561dcfeserie ;
		private int[] P01MH4_A2562dcfenumero ;
		private DateTime[] P01MH4_A2563dcfedatassinatura ;
		private DateTime[] P01MH4_A2584dcfedathorassinatura ;
		private bool[] P01MH4_n2584dcfedathorassinatura ;
		private SdtSDT_CFE_Dash_CFEItem AV18SDT_CFE_Dash_CFE ;
		private GxHttpResponse AV15HttpResponse ;
		private long[] P01MH5_A2559dempcodigo ;
		private String[] P01MH5_A2581dempnomsucursal ;
	}

	public class renbedor_dash_emitidos__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run first so def is filled; the array position of each cursor is
		/// the index that execute, readNext and getResults use.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Built once on first use and shared by every helper instance, since the definitions never
		/// change.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01MH2;
				prmP01MH2 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MH3;
				prmP01MH3 = new Object[] {
				new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
				};
				Object[] prmP01MH4;
				prmP01MH4 = new Object[] {
				new ParDef("GXPagingTo4",GXType.Int32,9,0) ,
				new ParDef("GXPagingTo4",GXType.Int32,9,0)
				};
				Object[] prmP01MH5;
				prmP01MH5 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				// Cursor 2's SQL text is produced on each execution by getDynamicStatement from
				// the constraints passed to dynParam, not taken from this definition.
				def = new CursorDef[] {
				    new CursorDef("P01MH2", "SELECT dempcodigo, dempchaveparceiro, dprocodigo FROM dtnuc007produtos WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MH2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P01MH3", "SELECT T2.dempsucstatus, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV9EmpChaveParceiro)) AND (T2.dempsucstatus = 1) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MH3,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MH4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MH4,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MH5", "SELECT dempcodigo, dempnomsucursal FROM dtnuc007 WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MH5,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Column numbers are 1-based and follow each SELECT's column order; buf slots follow the
		/// buffer order registered in initialize.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// Column 7 is read twice: once for the signature timestamp and once for its null
				// flag.
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// The newest CFEs of the partner's branches, at most GXPagingTo4 of them (none or less: all). The
		/// status the procedure filters on is a constant its code does not show: the authorized ones (5),
		/// which the dashboard's newer summary (dashcalcresumen) counts as issued amounts.
		/// </summary>
		protected Object[] conditional_P01MH4( IGxContext context ,
		                                       long A2559dempcodigo ,
		                                       GxSimpleCollection<long> AV10EmpCodigoCollection ,
		                                       short A2585dcfestatus )
		{
			// The WHERE conditions are accumulated separately and appended after the base SELECT,
			// before ORDER BY and LIMIT.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT dcfestatus, dempcodigo, dcfetipo, dcfeserie, dcfenumero, dcfedatassinatura, dcfedathorassinatura FROM dtcfe001";
			// The IN list is rendered inline from the collection using PostgreSQL syntax rather
			// than bound as parameters.
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			AddWhere(sWhereString, "(dcfestatus = 5)");
			scmdbuf = scmdbuf + sWhereString;
			// Newest signature time first; the remaining keys break ties so the rows kept by the
			// LIMIT are the same on each run.
			scmdbuf = scmdbuf + " ORDER BY dcfedathorassinatura DESC, dempcodigo, dcfetipo, dcfeserie, dcfenumero";
			scmdbuf = scmdbuf + " LIMIT CASE WHEN :GXPagingTo4 > 0 THEN :GXPagingTo4 ELSE 1000000000 END";
			// Returns the SQL text and a short array as a pair for the data layer.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object [] dynConstraints )
		{
			// Only cursor 2 has a dynamic statement; every other index falls through to the base
			// implementation.
			switch ( cursor )
			{
				case 2 :
					return conditional_P01MH4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (short)dynConstraints[2] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.api_dash_emitidos_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class api_dash_emitidos_services : GxRestService
	{
		[OperationContract(Name="api_dash_emitidos")]
		[WebInvoke(Method="POST" ,BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( )
		{
			try
			{
				// When header processing fails the call returns without running the procedure;
				// cleanup still runs from finally.
				if ( ! ProcessHeaders("api_dash_emitidos") )
				{
					return  ;
				}
				// The worker shares the service's context; RunAsMain decides whether the worker's
				// cleanup closes that context's connections.
				renbedor_dash_emitidos worker = new renbedor_dash_emitidos(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup();
			}
			catch ( Exception e )
			{
				// Any exception from the procedure is turned into the service's error response
				// instead of propagating.
				WebException(e);
				return ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
