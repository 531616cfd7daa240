/*
 * Builds a JSON list of certificates due within 30 days for every company that shares the partner
 * key of the company given in the EmpCodigo request header. ExecutePrivate chains five cursors on
 * one data store. They go from company code to partner key, then to active company codes, then to
 * dempruc values, then with a date window to certificates, and for each certificate S111 looks up
 * demprazsocial. Each query's result feeds the next one's parameters through shared fields.
 * initialize must run first, since it creates pr_dashboards and the one-row buffers that
 * getResults fills.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class renbedor_dash_certificado : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point when hosted as a page. It initializes and reads the first web parameter only
		/// when none were read yet. It skips ExecutePrivate if a web error is recorded and always
		/// cleans up.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( ( GxWebError == 0 ) )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction creates its own GxContext and loads its data stores, and IsMain
		/// makes cleanup also close that context's connections.
		/// </summary>
		public renbedor_dash_certificado( )
		   :base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: the caller's context is reused and IsMain starts
		/// false, so cleanup leaves the caller's connections open unless the caller sets IsMain.
		/// </summary>
		public renbedor_dash_certificado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must come first, because it builds pr_dashboards and the result buffers that
		/// ExecutePrivate reads, which would otherwise be null.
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
			// before the cast, so 12.5 becomes 12 and 13.5 becomes 14.
			AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			/* Using cursor P01MM2 */
			pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
			// Only the first matching row is used, because the body copies the partner key and
			// breaks. With no row, AV9EmpChaveParceiro keeps the value set by initialize.
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2559dempcodigo = P01MM2_A2559dempcodigo[0];
				A2582dempchaveparceiro = P01MM2_A2582dempchaveparceiro[0];
				A2572dprocodigo = P01MM2_A2572dprocodigo[0];
				AV9EmpChaveParceiro = A2582dempchaveparceiro;
				if (true) break;
			}
			pr_dashboards.close(0);
			/* Using cursor P01MM3 */
			pr_dashboards.execute(1, new Object[] {AV9EmpChaveParceiro});
			// Rows come one per product of each company with dempsucstatus 1 and this partner key,
			// so a company code is added once per product. Repeated codes in the IN list do not
			// change which rows cursor 2 returns.
			while ( (pr_dashboards.getStatus(1) != 101) )
			{
				A2580dempsucstatus = P01MM3_A2580dempsucstatus[0];
				A2582dempchaveparceiro = P01MM3_A2582dempchaveparceiro[0];
				A2559dempcodigo = P01MM3_A2559dempcodigo[0];
				A2572dprocodigo = P01MM3_A2572dprocodigo[0];
				A2580dempsucstatus = P01MM3_A2580dempsucstatus[0];
				AV10EmpCodigoCollection.Add(A2559dempcodigo, 0);
				pr_dashboards.readNext(1);
			}
			pr_dashboards.close(1);
			/* Using cursor P01MM4 */
			pr_dashboards.dynParam(2, new Object[]{ new Object[]{
			A2559dempcodigo,
			AV10EmpCodigoCollection
			}}
			, new int[]{
			4
			});
			// The values handed to dynParam above must keep the order that getDynamicStatement
			// casts for cursor 2: a long, then the code collection that conditional_P01MM4 turns
			// into the IN list.
			pr_dashboards.execute(2);
			while ( (pr_dashboards.getStatus(2) != 101) )
			{
				A2559dempcodigo = P01MM4_A2559dempcodigo[0];
				A2564dempruc = P01MM4_A2564dempruc[0];
				AV27RUCCollection.Add(A2564dempruc, 0);
				pr_dashboards.readNext(2);
			}
			pr_dashboards.close(2);
			// The value returned by pnuc140 replaces AV34hoje with its time part cleared, and
			// AV35umMes is 30 days later. The window is inclusive, so a certificate due on day 0
			// or day 30 is returned but one due on day 31 is not.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV34hoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV34hoje = DateTimeUtil.ResetTime(GXt_dtime1);
			AV35umMes = DateTimeUtil.DAdd( AV34hoje, (30));
			// Recreated here so the list written as JSON holds only this run's certificates.
			AV36SDT_Certificado_Dash = new GXBaseCollection<SdtSDT_Certificado_Dash_SDT_Certificado_DashItem>( context, "SDT_Certificado_DashItem", "");
			/* Using cursor P01MM5 */
			pr_dashboards.dynParam(3, new Object[]{ new Object[]{
			A2564dempruc,
			AV27RUCCollection,
			AV34hoje,
			A2571dcerfchvencimiento,
			AV35umMes
			}}
			, new int[]{
			8, 8, 8
			});
			// These two values bind to the :AV34hoje and :AV35umMes markers that
			// conditional_P01MM5 writes into the WHERE clause. The dynParam array above must match
			// the five casts getDynamicStatement makes for cursor 3.
			pr_dashboards.execute(3, new Object[] {AV34hoje, AV35umMes});
			while ( (pr_dashboards.getStatus(3) != 101) )
			{
				A2571dcerfchvencimiento = P01MM5_A2571dcerfchvencimiento[0];
				A2564dempruc = P01MM5_A2564dempruc[0];
				A2593dcerid = P01MM5_A2593dcerid[0];
				n2593dcerid = P01MM5_n2593dcerid[0];
				A2570dcersequencial = P01MM5_A2570dcersequencial[0];
				// A new item is built for each certificate row, holding dempruc, the demprazsocial
				// found by S111, dcerid and the due date.
				AV37SDT_Certificado_Dash_item = new SdtSDT_Certificado_Dash_SDT_Certificado_DashItem(context);
				AV38EmpRuc = A2564dempruc;
				AV37SDT_Certificado_Dash_item.gxTpr_Empruc = AV38EmpRuc;
				// Reset before S111 so that a dempruc with no row in dtnuc007rut does not inherit
				// the previous certificate's name.
				AV31EmpRazSocial = "";
				S111 ();
				if ( returnInSub )
				{
					pr_dashboards.close(3);
					cleanup();
					if (true) return;
				}
				AV37SDT_Certificado_Dash_item.gxTpr_Emprazsocial = AV31EmpRazSocial;
				AV37SDT_Certificado_Dash_item.gxTpr_Cerid = A2593dcerid;
				AV37SDT_Certificado_Dash_item.gxTpr_Cerfchvencimiento = A2571dcerfchvencimiento;
				AV36SDT_Certificado_Dash.Add(AV37SDT_Certificado_Dash_item, 0);
				pr_dashboards.readNext(3);
			}
			pr_dashboards.close(3);
			// The Content-Type header is added only outside Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV15HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			// Serializes the whole collection and writes it straight to the current ASP.NET
			// response, so with no certificate in the window the output is an empty list.
			AV14Response = AV36SDT_Certificado_Dash.ToJSonString(false);
			System.Web.HttpContext.Current.Response.Write( AV14Response);
			// A pending redirect is issued and wjLoc cleared so it is not issued again.
			if (context.WillRedirect())
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Looks up demprazsocial for AV38EmpRuc through cursor 4 and keeps only the first row.
		/// returnInSub is cleared on entry so that ExecutePrivate goes on to the next certificate.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P01MM6 */
			pr_dashboards.execute(4, new Object[] {AV38EmpRuc});
			while ( (pr_dashboards.getStatus(4) != 101) )
			{
				A2564dempruc = P01MM6_A2564dempruc[0];
				A2577demprazsocial = P01MM6_A2577demprazsocial[0];
				AV31EmpRazSocial = A2577demprazsocial;
				if (true) break;
			}
			pr_dashboards.close(4);
		}

		/// <summary>
		/// Closes cursors and base resources. The context's connections are closed only when this
		/// instance is main, so a caller sharing the context keeps them.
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

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV13HttpRequest = new GxHttpRequest( context);
			P01MM2_A2559dempcodigo = new long[1] ;
			P01MM2_A2582dempchaveparceiro = new string[] {""} ;
			P01MM2_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "";
			AV9EmpChaveParceiro = "";
			P01MM3_A2580dempsucstatus = new short[1] ;
			P01MM3_A2582dempchaveparceiro = new string[] {""} ;
			P01MM3_A2559dempcodigo = new long[1] ;
			P01MM3_A2572dprocodigo = new long[1] ;
			AV10EmpCodigoCollection = new GxSimpleCollection<long>();
			P01MM4_A2559dempcodigo = new long[1] ;
			P01MM4_A2564dempruc = new string[] {""} ;
			A2564dempruc = "";
			AV27RUCCollection = new GxSimpleCollection<string>();
			AV34hoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV35umMes = (DateTime)(DateTime.MinValue);
			AV36SDT_Certificado_Dash = new GXBaseCollection<SdtSDT_Certificado_Dash_SDT_Certificado_DashItem>( context, "SDT_Certificado_DashItem", "");
			A2571dcerfchvencimiento = DateTime.MinValue;
			P01MM5_A2571dcerfchvencimiento = new DateTime[] {DateTime.MinValue} ;
			P01MM5_A2564dempruc = new string[] {""} ;
			P01MM5_A2593dcerid = new string[] {""} ;
			P01MM5_n2593dcerid = new bool[] {false} ;
			P01MM5_A2570dcersequencial = new long[1] ;
			A2593dcerid = "";
			AV37SDT_Certificado_Dash_item = new SdtSDT_Certificado_Dash_SDT_Certificado_DashItem(context);
			AV38EmpRuc = "";
			AV31EmpRazSocial = "";
			AV15HttpResponse = new GxHttpResponse( context);
			AV14Response = "";
			P01MM6_A2564dempruc = new string[] {""} ;
			P01MM6_A2577demprazsocial = new string[] {""} ;
			A2577demprazsocial = "";
			// Buffer groups must stay in cursor order, and each group must follow the slot order
			// getResults writes, because execute(n) and getResults address them by position.
			pr_dashboards = new DataStoreProvider(context, new renbedor_dash_certificado__dashboards(),
				new Object[][] {
				new Object[] {
				P01MM2_A2559dempcodigo, P01MM2_A2582dempchaveparceiro, P01MM2_A2572dprocodigo
				}
				, new Object[] {
				P01MM3_A2580dempsucstatus, P01MM3_A2582dempchaveparceiro, P01MM3_A2559dempcodigo, P01MM3_A2572dprocodigo
				}
				, new Object[] {
				P01MM4_A2559dempcodigo, P01MM4_A2564dempruc
				}
				, new Object[] {
				P01MM5_A2571dcerfchvencimiento, P01MM5_A2564dempruc, P01MM5_A2593dcerid, P01MM5_n2593dcerid, P01MM5_A2570dcersequencial
				}
				, new Object[] {
				P01MM6_A2564dempruc, P01MM6_A2577demprazsocial
				}
			}
			);
		}

		/// <summary>
		/// The P01MM arrays are one-element buffers overwritten by getResults on every row read,
		/// and the loops copy them into the A fields.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short A2580dempsucstatus ;
		private long AV8EmpCodigo ;
		private long A2559dempcodigo ;
		private long A2572dprocodigo ;
		private long A2570dcersequencial ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string A2564dempruc ;
		private string AV38EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime A2571dcerfchvencimiento ;
		private DateTime AV34hoje ;
		private DateTime AV35umMes ;
		private bool entryPointCalled ;
		private bool n2593dcerid ;
		private bool returnInSub ;
		private string AV14Response ;
		private string A2582dempchaveparceiro ;
		private string AV9EmpChaveParceiro ;
		private string A2593dcerid ;
		private string AV31EmpRazSocial ;
		private string A2577demprazsocial ;
		private GxHttpRequest AV13HttpRequest ;
		private GxHttpResponse AV15HttpResponse ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_dashboards ;
		private long[] P01MM2_A2559dempcodigo ;
		private string[] P01MM2_A2582dempchaveparceiro ;
		private long[] P01MM2_A2572dprocodigo ;
		private short[] P01MM3_A2580dempsucstatus ;
		private string[] P01MM3_A2582dempchaveparceiro ;
		private long[] P01MM3_A2559dempcodigo ;
		private long[] P01MM3_A2572dprocodigo ;
		private GxSimpleCollection<long> AV10EmpCodigoCollection ;
		private long[] P01MM4_A2559dempcodigo ;
		private string[] P01MM4_A2564dempruc ;
		private GxSimpleCollection<string> AV27RUCCollection ;
		private GXBaseCollection<SdtSDT_Certificado_Dash_SDT_Certificado_DashItem> AV36SDT_Certificado_Dash ;
		private DateTime[] P01MM5_A2571dcerfchvencimiento ;
		private string[] P01MM5_A2564dempruc ;
		private string[] P01MM5_A2593dcerid ;
		private bool[] P01MM5_n2593dcerid ;
		private long[] P01MM5_A2570dcersequencial ;
		private SdtSDT_Certificado_Dash_SDT_Certificado_DashItem AV37SDT_Certificado_Dash_item ;
		private string[] P01MM6_A2564dempruc ;
		private string[] P01MM6_A2577demprazsocial ;
	}

	/// <summary>
	/// Defines the five cursors that renbedor_dash_certificado runs, maps each fetched row into the
	/// caller's buffers, and builds the SQL text for cursors 2 and 3.
	/// </summary>
	public class renbedor_dash_certificado__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each ForEachCursor wraps the definition at the same index, so the cursor numbers used in
		/// execute and getResults are positions in def.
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
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter names, types and lengths must match the markers in each SQL text.
				// P01MM4 has none because its only condition is the IN list built by
				// conditional_P01MM4.
				Object[] prmP01MM2;
				prmP01MM2 = new Object[] {
				new ParDef("AV8EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MM3;
				prmP01MM3 = new Object[] {
				new ParDef("AV9EmpChaveParceiro",GXType.VarChar,40,0)
				};
				Object[] prmP01MM4;
				prmP01MM4 = new Object[] {
				};
				Object[] prmP01MM5;
				prmP01MM5 = new Object[] {
				new ParDef("AV34hoje",GXType.Date,8,0) ,
				new ParDef("AV35umMes",GXType.Date,8,0)
				};
				Object[] prmP01MM6;
				prmP01MM6 = new Object[] {
				new ParDef("AV38EmpRuc",GXType.Char,12,0)
				};
				def = new CursorDef[] {
				    new CursorDef("P01MM2", "SELECT dempcodigo, dempchaveparceiro, dprocodigo FROM dtnuc007produtos WHERE dempcodigo = :AV8EmpCodigo ORDER BY dempcodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MM2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P01MM3", "SELECT T2.dempsucstatus, T1.dempchaveparceiro, T1.dempcodigo, T1.dprocodigo FROM (dtnuc007produtos T1 INNER JOIN dtnuc007 T2 ON T2.dempcodigo = T1.dempcodigo) WHERE (T1.dempchaveparceiro = ( :AV9EmpChaveParceiro)) AND (T2.dempsucstatus = 1) ORDER BY T1.dempcodigo, T1.dprocodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MM3,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MM4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MM4,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MM5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MM5,100, GxCacheFrequency.OFF ,false,false )
				   ,new CursorDef("P01MM6", "SELECT dempruc, demprazsocial FROM dtnuc007rut WHERE dempruc = ( :AV38EmpRuc) ORDER BY dempruc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01MM6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf slot by slot. Slot order and types must match the arrays
		/// registered in initialize, and column numbers follow each SELECT's column order.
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
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// Stores dcerid and, in the next slot, whether that column was null. The width 12
				// for dempruc matches the Char 12 parameter used by cursor 4.
				case 3 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

		/// <summary>
		/// Builds a SELECT on dtnuc007 limited to the collected company codes, with the IN list
		/// formatted by the PostgreSQL helper. For example, codes 5 and 7 give one dempcodigo IN
		/// condition over those two values, ordered by dempcodigo.
		/// </summary>
		protected Object[] conditional_P01MM4( IGxContext context ,
		                                       long A2559dempcodigo ,
		                                       GxSimpleCollection<long> AV10EmpCodigoCollection )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int2 = new short[0];
			Object[] GXv_Object3 = new Object[2];
			scmdbuf = "SELECT dempcodigo, dempruc FROM dtnuc007";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV10EmpCodigoCollection, "dempcodigo IN (", ")") + ")");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY dempcodigo";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Joins three conditions: dempruc in the collected list, plus the due date between
		/// AV34hoje and AV35umMes inclusive. Sorting by due date, then dempruc and dcersequencial,
		/// puts the soonest-due certificates first in the JSON.
		/// </summary>
		protected Object[] conditional_P01MM5( IGxContext context ,
		                                       string A2564dempruc ,
		                                       GxSimpleCollection<string> AV27RUCCollection ,
		                                       DateTime AV34hoje ,
		                                       DateTime A2571dcerfchvencimiento ,
		                                       DateTime AV35umMes )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int4 = new short[2];
			Object[] GXv_Object5 = new Object[2];
			scmdbuf = "SELECT dcerfchvencimiento, dempruc, dcerid, dcersequencial FROM dtnuc007certificados";
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxPostgreSql()).ValueList((System.Collections.IList) AV27RUCCollection, "dempruc IN (", ")") + ")");
			AddWhere(sWhereString, "(dcerfchvencimiento >= :AV34hoje)");
			AddWhere(sWhereString, "(dcerfchvencimiento <= :AV35umMes)");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY dcerfchvencimiento, dempruc, dcersequencial";
			GXv_Object5[0] = scmdbuf;
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

		/// <summary>
		/// Only cursors 2 and 3 are routed to the builders, with dynConstraints cast by position.
		/// Any other cursor falls back to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 2 :
					return conditional_P01MM4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
				case 3 :
					return conditional_P01MM5(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

	}

}
