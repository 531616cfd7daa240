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
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class renbedor_dash_certificado : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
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

		public renbedor_dash_certificado( IGxContext context )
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
			/* Using cursor P01MM2 */
			pr_dashboards.execute(0, new Object[] {AV8EmpCodigo});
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
			pr_dashboards.execute(2);
			while ( (pr_dashboards.getStatus(2) != 101) )
			{
				A2559dempcodigo = P01MM4_A2559dempcodigo[0];
				A2564dempruc = P01MM4_A2564dempruc[0];
				AV27RUCCollection.Add(A2564dempruc, 0);
				pr_dashboards.readNext(2);
			}
			pr_dashboards.close(2);
			GXt_dtime1 = DateTimeUtil.ResetTime( AV34hoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV34hoje = DateTimeUtil.ResetTime(GXt_dtime1);
			AV35umMes = DateTimeUtil.DAdd( AV34hoje, (30));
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
			pr_dashboards.execute(3, new Object[] {AV34hoje, AV35umMes});
			while ( (pr_dashboards.getStatus(3) != 101) )
			{
				A2571dcerfchvencimiento = P01MM5_A2571dcerfchvencimiento[0];
				A2564dempruc = P01MM5_A2564dempruc[0];
				A2593dcerid = P01MM5_A2593dcerid[0];
				n2593dcerid = P01MM5_n2593dcerid[0];
				A2570dcersequencial = P01MM5_A2570dcersequencial[0];
				AV37SDT_Certificado_Dash_item = new SdtSDT_Certificado_Dash_SDT_Certificado_DashItem(context);
				AV38EmpRuc = A2564dempruc;
				AV37SDT_Certificado_Dash_item.gxTpr_Empruc = AV38EmpRuc;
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
			if ( ! context.isAjaxRequest( ) )
			{
				AV15HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			AV14Response = AV36SDT_Certificado_Dash.ToJSonString(false);
			System.Web.HttpContext.Current.Response.Write( AV14Response);
			if (context.WillRedirect())
			{
				context.Redirect(context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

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

}
