using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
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

		public renbedor_dash_emitidos( IGxContext context )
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

		protected override void ExecutePrivate( )
		{
			AV8EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV13HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
			AV19iniDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataInicial"), 2);
			AV20finDate = context.localUtil.CToD( AV13HttpRequest.GetHeader("DataFinal"), 2);
			/* Using cursor P01MH2 */
			pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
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
			GXPagingTo4 = 10;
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
				AV8EmpCodigo = A2559dempcodigo;
				/* Execute user subroutine: 'GETDADOSLOGO' */
				S121 ();
				if ( returnInSub )
				{
					pr_dashboards.close(2);
					cleanup();
					return;
				}
				AV18SDT_CFE_Dash_CFE.gxTpr_Empnomsucursal = AV26EmpNomSucursal;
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
			cleanup();
		}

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
				if ( ! ProcessHeaders("api_dash_emitidos") )
				{
					return  ;
				}
				renbedor_dash_emitidos worker = new renbedor_dash_emitidos(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup();
			}
			catch ( Exception e )
			{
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
