/*
 * Serves a POST API that builds a JSON dashboard summary of reports and omissions for every
 * company that shares a partner key with the company whose token is sent in the request headers.
 * The service class creates the procedure with its own context. The procedure reads the headers
 * and then runs five cursors in a fixed order, each feeding the next: the token gives the partner
 * key, the partner key gives the company codes, and the company codes give the RUC list. The RUC
 * list filters both the per-status report query and the omission count. The helper class at the
 * end defines those cursors, builds the SQL for the three list-filtered ones at run time, and
 * copies each fetched row into one-element buffer arrays that the procedure reads after every
 * fetch.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using System.Net;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Programs;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// REST entry point. The contract allows multiple concurrent calls, and each call builds its
	/// own worker, so no procedure state is shared between requests.
	/// </summary>
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.api_dash_reportes_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class api_dash_reportes_services : GxRestService
	{
		[System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		[System.ServiceModel.OperationContract(Name="api_dash_reportes")]
		public void execute(  )
		{
			try
			{
				// When header processing rejects the request, the method returns at once and no
				// database work is done; the finally block still runs Cleanup.
				if ( ! ProcessHeaders("api_dash_reportes") )
				{
					return  ;
				}
				// The worker shares this service's context. Setting IsMain from RunAsMain decides
				// whether the worker's cleanup closes the context's connections.
				renbedor_dash_reportes worker = new renbedor_dash_reportes(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// Any exception from the worker, including a database error, becomes the HTTP
				// error response instead of escaping the service.
				WebException(e) ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

	/// <summary>
	/// Web procedure that computes the dashboard. It keeps all query state in fields, so initialize
	/// must run before ExecutePrivate on each use.
	/// </summary>
	public class renbedor_dash_reportes : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank"  , false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			// The first web parameter is read only when no parameters were supplied by other
			// means; the value is stored but nothing later in this class reads it.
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
		/// Standalone construction: the procedure owns a new context and loads its data stores, so
		/// IsMain is true and cleanup closes the connections.
		/// </summary>
		public renbedor_dash_reportes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank"  , false);
		}

		/// <summary>
		/// Construction with a caller's context: IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public renbedor_dash_reportes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// Each query depends on the previous one's output, so the order cannot change: token, then
		/// partner key, then company codes, then RUC list, then per-status reports and the omission
		/// count. The JSON is written straight to the current HTTP response.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The EmpCodigo header is parsed as a number, rounded to even, and cast to long; for
			// example "42" gives 42. This value is matched against the demptoken column, not
			// dempcodigo.
			AV13EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			AV17iniDate = context.localUtil.CToD( AV15HttpRequest.GetHeader("DataInicial"), 2);
			AV14finDate = context.localUtil.CToD( AV15HttpRequest.GetHeader("DataFinal"), 2);
			/* Using cursor P01MI2 */
			pr_dashboards.execute(0, new Object[] {AV13EmpCodigo});
			// The loop always exits after its first row. Only the partner key of the lowest
			// dempcodigo that has this token is kept.
			while ( (pr_dashboards.getStatus(0) != 101) )
			{
				A2559dempcodigo = P01MI2_A2559dempcodigo[0];
				A2582dempchaveparceiro = P01MI2_A2582dempchaveparceiro[0];
				A2572dprocodigo = P01MI2_A2572dprocodigo[0];
				AV12EmpChaveParceiro = A2582dempchaveparceiro;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_dashboards.close(0);
			/* Using cursor P01MI3 */
			pr_dashboards.execute(1, new Object[] {AV12EmpChaveParceiro});
			while ( (pr_dashboards.getStatus(1) != 101) )
			{
				A2580dempsucstatus = P01MI3_A2580dempsucstatus[0];
				A2582dempchaveparceiro = P01MI3_A2582dempchaveparceiro[0];
				A2559dempcodigo = P01MI3_A2559dempcodigo[0];
				A2572dprocodigo = P01MI3_A2572dprocodigo[0];
				A2580dempsucstatus = P01MI3_A2580dempsucstatus[0];
				// Collects the code of every company with the same partner key, including the
				// token's own company.
				AV8EmpCodigoCollection.Add(A2559dempcodigo, 0);
				pr_dashboards.readNext(1);
			}
			pr_dashboards.close(1);
			// dynParam must come before execute. getDynamicStatement receives these values in this
			// order, and its list of company codes becomes the IN clause.
			pr_dashboards.dynParam(2, new Object[]{ new Object[]{
												A2559dempcodigo ,
												AV8EmpCodigoCollection } ,
												new int[]{
												4
												}
			});
			/* Using cursor P01MI4 */
			pr_dashboards.execute(2);
			while ( (pr_dashboards.getStatus(2) != 101) )
			{
				A2559dempcodigo = P01MI4_A2559dempcodigo[0];
				A2564dempruc = P01MI4_A2564dempruc[0];
				// RUC values from this cursor are read as 14 characters. The list filters both the
				// report and the omission queries below.
				AV21RUCCollection.Add(A2564dempruc, 0);
				pr_dashboards.readNext(2);
			}
			pr_dashboards.close(2);
			// A fresh result object per run, so status groups and the omission count start from
			// this object's initial values.
			AV26SDT_Reporte_dash = new SdtSDT_Reporte_Dash(context);
			AV18qtdCFE = 0;
			AV30totalCFEs = 0;
			// The status values from the domain are walked by a 1-based index, from 1 to Count
			// inclusive.
			AV36GXV2 = 1;
			AV35GXV1 = gxdomainstatusreporte.getValues();
			while ( AV36GXV2 <= AV35GXV1.Count )
			{
				AV28statusReporte = AV35GXV1.GetNumeric(AV36GXV2);
				// A new status group per domain value, so report items never carry over from the
				// previous status.
				AV27SDT_Reporte_dash_Reporte_ReportePorStatus = new SdtSDT_Reporte_Dash_ReportePorStatusItem(context);
				AV19qtdRpt = 0;
				// The constraint order must match the parameters of conditional_P01MI5. The dates
				// and the status are also bound as SQL parameters in the execute call.
				pr_dashboards.dynParam(3, new Object[]{ new Object[]{
													A2574drptrucemi ,
													AV21RUCCollection ,
													A2576drptdtaassinatura ,
													AV17iniDate ,
													AV14finDate ,
													A2589drptstatus ,
													AV28statusReporte } ,
													new int[]{
													8, 8, 8, 2, 2
													}
				});
				/* Using cursor P01MI5 */
				pr_dashboards.execute(3, new Object[] {AV17iniDate, AV14finDate, AV28statusReporte});
				while ( (pr_dashboards.getStatus(3) != 101) )
				{
					A2589drptstatus = P01MI5_A2589drptstatus[0];
					A2576drptdtaassinatura = P01MI5_A2576drptdtaassinatura[0];
					A2574drptrucemi = P01MI5_A2574drptrucemi[0];
					A2575drptseq = P01MI5_A2575drptseq[0];
					AV19qtdRpt = (short)(AV19qtdRpt+1);
					AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item = new SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem(context);
					AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item.gxTpr_Rptdtaassinatura = A2576drptdtaassinatura;
					AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item.gxTpr_Rptrucemi = A2574drptrucemi;
					AV27SDT_Reporte_dash_Reporte_ReportePorStatus.gxTpr_Reportes.Add(AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item, 0);
					pr_dashboards.readNext(3);
				}
				pr_dashboards.close(3);
				// Statuses with no matching reports are left out of the JSON. For example, if the
				// domain has three values and only the second matches five rows, the output holds
				// one group with quantity 5 and five items.
				if ( ! (0==AV19qtdRpt) )
				{
					AV27SDT_Reporte_dash_Reporte_ReportePorStatus.gxTpr_Rptstatus = AV28statusReporte;
					AV27SDT_Reporte_dash_Reporte_ReportePorStatus.gxTpr_Rptstatusdescritivo = gxdomainstatusreporte.getDescription(context,AV28statusReporte);
					AV27SDT_Reporte_dash_Reporte_ReportePorStatus.gxTpr_Rptqtd = AV19qtdRpt;
					AV26SDT_Reporte_dash.gxTpr_Reporteporstatus.Add(AV27SDT_Reporte_dash_Reporte_ReportePorStatus, 0);
				}
				AV36GXV2 = (int)(AV36GXV2+1);
			}
			// The omission count uses the same RUC list and the same date range as the report
			// query.
			pr_dashboards.dynParam(4, new Object[]{ new Object[]{
												A2614domirptrucemi ,
												AV21RUCCollection ,
												AV17iniDate ,
												AV14finDate } ,
												new int[]{
												8, 8
												}
			});
			/* Using cursor P01MI6 */
			pr_dashboards.execute(4, new Object[] {AV17iniDate, AV14finDate});
			// The buffer is read without checking status: a COUNT query always returns one row,
			// and COALESCE makes its value at least 0.
			aggopt0 = P01MI6_Aaggopt0[0];
			pr_dashboards.close(4);
			AV26SDT_Reporte_dash.gxTpr_Rptqtdomissos = (long)(AV26SDT_Reporte_dash.gxTpr_Rptqtdomissos+aggopt0);
			// The JSON content type is set only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV16HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV20Response = AV26SDT_Reporte_dash.ToJSonString(false, true);
			System.Web.HttpContext.Current.Response.Write(AV20Response);
			// Any pending redirect is sent after the body, and the stored location is cleared so
			// it is not followed twice.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are closed before base cleanup. Connections are closed only when this instance
		/// owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every field and creates the cursor provider. Each cursor's buffer arrays created
		/// here are the same arrays the loops read after each fetch.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV15HttpRequest = new GxHttpRequest( context);
			AV17iniDate = DateTime.MinValue;
			AV14finDate = DateTime.MinValue;
			P01MI2_A2559dempcodigo = new long[1] ;
			P01MI2_A2582dempchaveparceiro = new string[] {""} ;
			P01MI2_A2572dprocodigo = new long[1] ;
			A2582dempchaveparceiro = "";
			AV12EmpChaveParceiro = "";
			P01MI3_A2580dempsucstatus = new short[1] ;
			P01MI3_A2582dempchaveparceiro = new string[] {""} ;
			P01MI3_A2559dempcodigo = new long[1] ;
			P01MI3_A2572dprocodigo = new long[1] ;
			AV8EmpCodigoCollection = new GxSimpleCollection<long>();
			P01MI4_A2559dempcodigo = new long[1] ;
			P01MI4_A2564dempruc = new string[] {""} ;
			A2564dempruc = "";
			AV21RUCCollection = new GxSimpleCollection<string>();
			AV26SDT_Reporte_dash = new SdtSDT_Reporte_Dash(context);
			AV35GXV1 = new GxSimpleCollection<short>();
			AV27SDT_Reporte_dash_Reporte_ReportePorStatus = new SdtSDT_Reporte_Dash_ReportePorStatusItem(context);
			A2574drptrucemi = "";
			A2576drptdtaassinatura = (DateTime)(DateTime.MinValue);
			P01MI5_A2589drptstatus = new short[1] ;
			P01MI5_A2576drptdtaassinatura = new DateTime[] {DateTime.MinValue} ;
			P01MI5_A2574drptrucemi = new string[] {""} ;
			P01MI5_A2575drptseq = new int[1] ;
			AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item = new SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem(context);
			A2614domirptrucemi = "";
			P01MI6_Aaggopt0 = new long[1] ;
			AV16HttpResponse = new GxHttpResponse( context);
			AV20Response = "";
			// The order of the buffer groups must match the cursor indexes 0 to 4 and the slot
			// order written by getResults; a mismatch would put values into the wrong fields.
			pr_dashboards = new DataStoreProvider(context, new renbedor_dash_reportes__dashboards(),
				new Object[][]{
				new Object[] {
				P01MI2_A2559dempcodigo, P01MI2_A2582dempchaveparceiro, P01MI2_A2572dprocodigo
				}
				, new Object[] {
				P01MI3_A2580dempsucstatus, P01MI3_A2582dempchaveparceiro, P01MI3_A2559dempcodigo, P01MI3_A2572dprocodigo
				}
				, new Object[] {
				P01MI4_A2559dempcodigo, P01MI4_A2564dempruc
				}
				, new Object[] {
				P01MI5_A2589drptstatus, P01MI5_A2576drptdtaassinatura, P01MI5_A2574drptrucemi, P01MI5_A2575drptseq
				}
				, new Object[] {
				P01MI6_Aaggopt0
				}
			}
			);
		}

		private short nGotPars ;
		private short GxWebError ;
		private short A2580dempsucstatus ;
		private short AV28statusReporte ;
		private short AV19qtdRpt ;
		private short A2589drptstatus ;
		private int AV36GXV2 ;
		private int A2575drptseq ;
		private long AV13EmpCodigo ;
		private long A2559dempcodigo ;
		private long A2572dprocodigo ;
		private long AV18qtdCFE ;
		private long aggopt0 ;
		private decimal AV30totalCFEs ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string A2564dempruc ;
		private string A2574drptrucemi ;
		private string A2614domirptrucemi ;
		private DateTime AV17iniDate ;
		private DateTime AV14finDate ;
		private DateTime A2576drptdtaassinatura ;
		private bool entryPointCalled ;
		private string AV20Response ;
		private string A2582dempchaveparceiro ;
		private string AV12EmpChaveParceiro ;
		private GxHttpRequest AV15HttpRequest ;
		private GxHttpResponse AV16HttpResponse ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_dashboards ;
		/// <summary>
		/// One-element output buffers: getResults overwrites slot 0 on each fetch, so a value is
		/// valid only until the next readNext.
		/// </summary>
		private long[] P01MI2_A2559dempcodigo ;
		private string[] P01MI2_A2582dempchaveparceiro ;
		private long[] P01MI2_A2572dprocodigo ;
		private short[] P01MI3_A2580dempsucstatus ;
		private string[] P01MI3_A2582dempchaveparceiro ;
		private long[] P01MI3_A2559dempcodigo ;
		private long[] P01MI3_A2572dprocodigo ;
		private GxSimpleCollection<long> AV8EmpCodigoCollection ;
		private long[] P01MI4_A2559dempcodigo ;
		private string[] P01MI4_A2564dempruc ;
		private GxSimpleCollection<string> AV21RUCCollection ;
		private SdtSDT_Reporte_Dash AV26SDT_Reporte_dash ;
		private GxSimpleCollection<short> AV35GXV1 ;
		private SdtSDT_Reporte_Dash_ReportePorStatusItem AV27SDT_Reporte_dash_Reporte_ReportePorStatus ;
		private short[] P01MI5_A2589drptstatus ;
		private DateTime[] P01MI5_A2576drptdtaassinatura ;
		private string[] P01MI5_A2574drptrucemi ;
		private int[] P01MI5_A2575drptseq ;
		private SdtSDT_Reporte_Dash_ReportePorStatusItem_ReportesItem AV31SDT_Reporte_dash_Reporte_ReportePorStatus_item ;
		private long[] P01MI6_Aaggopt0 ;
	}

	/// <summary>
	/// Cursor definitions and result mapping for the Dashboards data store. Cursors 2 to 4 get
	/// their SQL text from getDynamicStatement, which builds it from the values passed to dynParam.
	/// </summary>
	public class renbedor_dash_reportes__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Selects the RUC of each company code in the list; an empty list yields no rows because
		/// of the "1 = 0" condition. The returned array holds the SQL text and an empty short
		/// array, since this cursor declares no parameters.
		/// </summary>
		protected Object[] conditional_P01MI4( IGxContext context ,
											   long A2559dempcodigo ,
											   GxSimpleCollection<long> AV8EmpCodigoCollection )
		{
			string scmdbuf;
			short[] GXv_int1 = new short[0];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [dempcodigo], [dempruc] FROM [dempresa] WITH (NOLOCK)";
			scmdbuf += " WHERE (" + ValueList("[dempcodigo]", AV8EmpCodigoCollection) + ")";
			scmdbuf += " ORDER BY [dempcodigo]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Reports for the listed RUCs whose signature date lies in the inclusive range and whose
		/// status equals the current domain value. The short array has three entries, one per
		/// declared parameter of this cursor.
		/// </summary>
		protected Object[] conditional_P01MI5( IGxContext context ,
											   string A2574drptrucemi ,
											   GxSimpleCollection<string> AV21RUCCollection ,
											   DateTime A2576drptdtaassinatura ,
											   DateTime AV17iniDate ,
											   DateTime AV14finDate ,
											   short A2589drptstatus ,
											   short AV28statusReporte )
		{
			string scmdbuf;
			short[] GXv_int3 = new short[3];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT [drptstatus], [drptdtaassinatura], [drptrucemi], [drptseq] FROM [drpt] WITH (NOLOCK)";
			scmdbuf += " WHERE (" + ValueList("[drptrucemi]", AV21RUCCollection) + ")";
			scmdbuf += " AND ([drptdtaassinatura] >= @AV17iniDate and [drptdtaassinatura] <= @AV14finDate)";
			scmdbuf += " AND ([drptstatus] = @AV28statusReporte)";
			// Ordered by issuer RUC, then newest signature first, which sets the item order inside
			// each status group in the JSON.
			scmdbuf += " ORDER BY [drptrucemi], [drptdtaassinatura] DESC";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Counts omission rows for the listed RUCs. The short array has two entries, one per date
		/// parameter.
		/// </summary>
		protected Object[] conditional_P01MI6( IGxContext context ,
											   string A2614domirptrucemi ,
											   GxSimpleCollection<string> AV21RUCCollection ,
											   DateTime AV17iniDate ,
											   DateTime AV14finDate )
		{
			string scmdbuf;
			short[] GXv_int5 = new short[2];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT COALESCE( T1.[aggopt0], 0) AS [aggopt0] FROM (SELECT COUNT(*) AS [aggopt0] FROM [omis] WITH (NOLOCK)";
			scmdbuf += " WHERE (" + ValueList("[omisrucemi]", AV21RUCCollection) + ")";
			// Rows where either date equals the fixed literal compared here are never counted.
			scmdbuf += " AND ([omisdtaconsumo]<>convert( DATETIME, '17530101', 112 ) and [omisdtaentrada]<>convert( DATETIME, '17530101', 112 ))";
			// The date tested against the range is the earlier of entrada and consumo. For
			// example, with entrada on day 10 and consumo on day 20, a range of days 1 to 15
			// counts the row, but a range of days 15 to 25 does not, even though consumo falls
			// inside it.
			scmdbuf += " AND ((([omisdtaentrada] >= @AV17iniDate and [omisdtaentrada] <= @AV14finDate) and [omisdtaentrada] < [omisdtaconsumo])";
			scmdbuf += " or (([omisdtaconsumo] >= @AV17iniDate and [omisdtaconsumo] <= @AV14finDate) and [omisdtaentrada] >= [omisdtaconsumo]))";
			scmdbuf += " ) T1";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Builds an IN list of integer literals in invariant culture. For example, codes 7 and 12
		/// give "[dempcodigo] IN (7, 12)".
		/// </summary>
		private static string ValueList( string column ,
										 GxSimpleCollection<long> values )
		{
			System.Text.StringBuilder list = new System.Text.StringBuilder();
			if ( values != null )
			{
				foreach ( object item in values )
				{
					if ( list.Length > 0 )
					{
						list.Append(", ");
					}
					list.Append(Convert.ToInt64(item).ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
			}
			// A null or empty collection becomes an always-false condition, so the query returns
			// no rows instead of producing invalid SQL with an empty IN list.
			if ( list.Length == 0 )
			{
				return "1 = 0";
			}
			return column + " IN (" + list.ToString() + ")";
		}

		/// <summary>
		/// String variant: each value becomes a Unicode literal with single quotes doubled. For
		/// example, ab'c becomes N'ab''c'. Empty input gives "1 = 0", as in the numeric variant.
		/// </summary>
		private static string ValueList( string column ,
										 GxSimpleCollection<string> values )
		{
			System.Text.StringBuilder list = new System.Text.StringBuilder();
			if ( values != null )
			{
				foreach ( object item in values )
				{
					if ( list.Length > 0 )
					{
						list.Append(", ");
					}
					list.Append("N'").Append(Convert.ToString(item).Replace("'", "''")).Append("'");
				}
			}
			if ( list.Length == 0 )
			{
				return "1 = 0";
			}
			return column + " IN (" + list.ToString() + ")";
		}

		/// <summary>
		/// Maps cursor indexes 2 to 4 to their SQL builders. The casts require dynConstraints in
		/// the exact order passed to dynParam. Other cursors fall back to the base class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						return conditional_P01MI4(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
					case 3 :
						return conditional_P01MI5(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] );
					case 4 :
						return conditional_P01MI6(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns five cursors in the index order used by the procedure, built from the shared
		/// definitions.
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
			}
			;
		}

		/// <summary>
		/// The definitions are static: built on the first call and reused by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01MI2;
				 prmP01MI2 = new Object[] {
				 new ParDef("@AV13EmpCodigo",GXType.Decimal,18,0)
				 };
				 Object[] prmP01MI3;
				 prmP01MI3 = new Object[] {
				 new ParDef("@AV12EmpChaveParceiro",GXType.NChar,20,0)
				 };
				 Object[] prmP01MI4;
				 prmP01MI4 = new Object[] {
				 };
				 Object[] prmP01MI5;
				 prmP01MI5 = new Object[] {
				 new ParDef("@AV17iniDate",GXType.Date,8,0) ,
				 new ParDef("@AV14finDate",GXType.Date,8,0) ,
				 new ParDef("@AV28statusReporte",GXType.Int16,4,0)
				 };
				 Object[] prmP01MI6;
				 prmP01MI6 = new Object[] {
				 new ParDef("@AV17iniDate",GXType.Date,8,0) ,
				 new ParDef("@AV14finDate",GXType.Date,8,0)
				 };
				 // Cursors 0 and 1 use fixed SQL with one bound parameter each. The partner-key
				 // parameter is declared as NChar of length 20, matching the 20-character read in
				 // getResults.
				 def = new CursorDef[] {
					 new CursorDef("P01MI2", "SELECT [dempcodigo], [dempchaveparceiro], [dprocodigo] FROM [dempresa] WITH (NOLOCK) WHERE [demptoken] = @AV13EmpCodigo ORDER BY [dempcodigo], [dempchaveparceiro] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01MI2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01MI3", "SELECT [dempsucstatus], [dempchaveparceiro], [dempcodigo], [dprocodigo] FROM [dempresa] WITH (NOLOCK) WHERE [dempchaveparceiro] = @AV12EmpChaveParceiro ORDER BY [dempchaveparceiro] ",false, GxErrorMask.GX_NOMASK, false, this,prmP01MI3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01MI4", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP01MI4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01MI5", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP01MI5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01MI6", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP01MI6,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers of the given cursor by column position. String
		/// columns are read with fixed lengths: 20 for the partner key and 14 for RUC values.
		/// </summary>
		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
					case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
					case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					return;
					case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((string[]) buf[2])[0] = rslt.getString(3, 14);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
					case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// The name returned here identifies the data store whose connection these cursors use.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
