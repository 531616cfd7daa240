/*
 * Builds one page of certificates that fall due between today and a configurable number of days
 * ahead, and returns it as a JSON array plus a continuation cursor. execute stores the inputs,
 * allocates buffers in initialize, then runs ExecutePrivate. ExecutePrivate walks cursor 0 of the
 * dashboards provider, skips the rows already delivered and stops when the page is full. For each
 * kept row, S111 runs cursor 1 to fetch the name for that row's RUC. The outputs are read back
 * from instance fields after ExecutePrivate returns.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;

	public class dashcalccertificados : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Count of rows to skip, parsed from the incoming context cursor.
		/// </summary>
		private int AV18Pular ;
		/// <summary>
		/// Rows read so far on cursor 0, including the skipped ones.
		/// </summary>
		private int AV19Lidos ;
		private long A2570dcersequencial ;
		private string A2564dempruc ;
		private string AV16EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime A2571dcerfchvencimiento ;
		private DateTime AV14hoje ;
		private DateTime AV15limiteVencimento ;
		private bool AV8DashContexto_gxTpr_Istodosistema ;
		private bool n2594dcerativoinativo ;
		private bool n2593dcerid ;
		/// <summary>
		/// Set only when a row remains after the page is full; it decides whether a next cursor is
		/// emitted.
		/// </summary>
		private bool AV20isTemMais ;
		private bool returnInSub ;
		private string AV10DataJson ;
		private string AV11SiguienteCursor ;
		private string A2594dcerativoinativo ;
		private string A2593dcerid ;
		private string AV17EmpRazSocial ;
		private string A2577demprazsocial ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtDashContexto AV8DashContexto ;
		private GeneXus.Utils.GxSimpleCollection<string> AV9RUCCollection ;
		private GXBaseCollection<SdtDashCertificados_DashCertificadosItem> AV12DashCertificados ;
		/// <summary>
		/// Created in initialize, so any execution path must call initialize before ExecutePrivate
		/// touches this field.
		/// </summary>
		private IDataStoreProvider pr_dashboards ;
		private string[] P01NL2_A2594dcerativoinativo ;
		private bool[] P01NL2_n2594dcerativoinativo ;
		private DateTime[] P01NL2_A2571dcerfchvencimiento ;
		private string[] P01NL2_A2564dempruc ;
		private string[] P01NL2_A2593dcerid ;
		private bool[] P01NL2_n2593dcerid ;
		private long[] P01NL2_A2570dcersequencial ;
		private SdtDashCertificados_DashCertificadosItem AV13Item ;
		private string[] P01NL3_A2564dempruc ;
		private string[] P01NL3_A2577demprazsocial ;
		private string aP2_DataJson ;
		private string aP3_SiguienteCursor ;

		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain makes cleanup close those
		/// connections.
		/// </summary>
		public dashcalccertificados( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public dashcalccertificados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtDashContexto aP0_DashContexto ,
		                     GeneXus.Utils.GxSimpleCollection<string> aP1_RUCCollection ,
		                     out string aP2_DataJson ,
		                     out string aP3_SiguienteCursor )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9RUCCollection = aP1_RUCCollection;
			this.AV10DataJson = "" ;
			this.AV11SiguienteCursor = "" ;
			initialize();
			ExecutePrivate();
			aP2_DataJson=this.AV10DataJson;
			aP3_SiguienteCursor=this.AV11SiguienteCursor;
		}

		/// <summary>
		/// Returns the next cursor as the value and the JSON through the out parameter.
		/// </summary>
		public string executeUdp( SdtDashContexto aP0_DashContexto ,
		                          GeneXus.Utils.GxSimpleCollection<string> aP1_RUCCollection ,
		                          out string aP2_DataJson )
		{
			execute(aP0_DashContexto, aP1_RUCCollection, out aP2_DataJson, out aP3_SiguienteCursor);
			return AV11SiguienteCursor ;
		}

		public void executeSubmit( SdtDashContexto aP0_DashContexto ,
		                           GeneXus.Utils.GxSimpleCollection<string> aP1_RUCCollection ,
		                           out string aP2_DataJson ,
		                           out string aP3_SiguienteCursor )
		{
			this.AV8DashContexto = aP0_DashContexto;
			this.AV9RUCCollection = aP1_RUCCollection;
			this.AV10DataJson = "" ;
			this.AV11SiguienteCursor = "" ;
			SubmitImpl();
			aP2_DataJson=this.AV10DataJson;
			aP3_SiguienteCursor=this.AV11SiguienteCursor;
		}

		protected override void ExecutePrivate( )
		{
			AV12DashCertificados = new GXBaseCollection<SdtDashCertificados_DashCertificadosItem>( context, "DashCertificadosItem", "");
			AV11SiguienteCursor = "";
			// An empty or non-numeric cursor is expected to parse as 0, which means the first
			// page.
			AV18Pular = (int)(Math.Round(NumberUtil.Val( AV8DashContexto.gxTpr_Cursor, "."), 18, MidpointRounding.ToEven));
			AV19Lidos = 0;
			GXt_dtime1 = DateTimeUtil.ResetTime( AV14hoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV14hoje = DateTimeUtil.ResetTime(GXt_dtime1);
			// With Dias at 30, the upper bound is today plus 31 days. Both steps are applied to a
			// date with its time reset.
			AV15limiteVencimento = DateTimeUtil.DAdd( DateTimeUtil.DAdd(AV14hoje,(int)(AV8DashContexto.gxTpr_Dias)), 1);
			// With neither a system-wide context nor any RUC, no query runs and an empty
			// collection is serialized.
			if ( AV8DashContexto.gxTpr_Istodosistema || ( AV9RUCCollection.Count > 0 ) )
			{
				/* Using cursor P01NL2 */
				pr_dashboards.dynParam(0, new Object[]{ new Object[]{
						A2564dempruc,AV9RUCCollection,AV8DashContexto.gxTpr_Istodosistema,A2594dcerativoinativo,AV14hoje,A2571dcerfchvencimiento,AV15limiteVencimento},new int[]{
						10, 10, 8, 8, 8
						}});
				// Binds today and the upper bound, the two values that P01NL2 takes as parameters.
				pr_dashboards.execute(0, new Object[] {AV14hoje, AV15limiteVencimento});
				while ( (pr_dashboards.getStatus(0) != 101) )
				{
					A2594dcerativoinativo = P01NL2_A2594dcerativoinativo[0];
					n2594dcerativoinativo = P01NL2_n2594dcerativoinativo[0];
					A2571dcerfchvencimiento = P01NL2_A2571dcerfchvencimiento[0];
					A2564dempruc = P01NL2_A2564dempruc[0];
					A2593dcerid = P01NL2_A2593dcerid[0];
					n2593dcerid = P01NL2_n2593dcerid[0];
					A2570dcersequencial = P01NL2_A2570dcersequencial[0];
					// Counts every row, so skipping works by position in the query's order and not
					// by a key.
					AV19Lidos = (int)(AV19Lidos+1);
					if ( AV19Lidos > AV18Pular )
					{
						// Example: cursor "20" with Limite 10 skips rows 1 to 20 and keeps rows 21
						// to 30. Row 31 finds the page full, sets the flag and stops the loop, so
						// the next cursor becomes "30".
						if ( ( AV12DashCertificados.Count >= AV8DashContexto.gxTpr_Limite ) )
						{
							AV20isTemMais = true;
							if (true) break;
						}
						else
						{
							AV13Item = new SdtDashCertificados_DashCertificadosItem(context);
							AV16EmpRuc = A2564dempruc;
							AV13Item.gxTpr_Rut = AV16EmpRuc;
							// One extra query per kept row to fill the name.
							S111 ();
							if ( returnInSub )
							{
								pr_dashboards.close(0);
								cleanup();
								return;
							}
							AV13Item.gxTpr_Razonsocial = AV17EmpRazSocial;
							AV13Item.gxTpr_Id = A2593dcerid;
							AV13Item.gxTpr_Vencimiento = A2571dcerfchvencimiento;
							AV12DashCertificados.Add(AV13Item, 0);
						}
					}
					// Advances before the status check at the loop head, which ends the loop at
					// status 101.
					pr_dashboards.readNext(0);
				}
				pr_dashboards.close(0);
			}
			if ( AV20isTemMais )
			{
				// Next offset = skipped rows plus rows added to this page. It stays empty when the
				// query ran out before the page filled.
				AV11SiguienteCursor = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Pular+AV12DashCertificados.Count), 10, 0));
			}
			AV10DataJson = AV12DashCertificados.ToJSonString(false);
			cleanup();
		}

		/// <summary>
		/// Reads the first row matching AV16EmpRuc and stops. If no row matches, the name stays
		/// empty.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV17EmpRazSocial = "";
			/* Using cursor P01NL3 */
			pr_dashboards.execute(1, new Object[] {AV16EmpRuc});
			while ( (pr_dashboards.getStatus(1) != 101) )
			{
				A2564dempruc = P01NL3_A2564dempruc[0];
				A2577demprazsocial = P01NL3_A2577demprazsocial[0];
				AV17EmpRazSocial = A2577demprazsocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 1 here allows it to be re-executed for the next row's RUC.
			pr_dashboards.close(1);
		}

		/// <summary>
		/// Releases the cursors; connections are closed only when this instance owns its context.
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
		/// Resets outputs and state, then gives each column a one-element buffer. The provider
		/// receives these buffers in the same order the helper's getResults fills them.
		/// </summary>
		public override void initialize( )
		{
			AV10DataJson = "" ;
			AV11SiguienteCursor = "" ;
			AV12DashCertificados = new GXBaseCollection<SdtDashCertificados_DashCertificadosItem>( context, "DashCertificadosItem", "");
			AV14hoje = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV15limiteVencimento = (DateTime)(DateTime.MinValue);
			A2564dempruc = "";
			A2594dcerativoinativo = "";
			A2571dcerfchvencimiento = DateTime.MinValue;
			P01NL2_A2594dcerativoinativo = new string[] {""} ;
			P01NL2_n2594dcerativoinativo = new bool[] {false} ;
			P01NL2_A2571dcerfchvencimiento = new DateTime[] {DateTime.MinValue} ;
			P01NL2_A2564dempruc = new string[] {""} ;
			P01NL2_A2593dcerid = new string[] {""} ;
			P01NL2_n2593dcerid = new bool[] {false} ;
			P01NL2_A2570dcersequencial = new long[1] ;
			A2593dcerid = "";
			AV13Item = new SdtDashCertificados_DashCertificadosItem(context);
			AV16EmpRuc = "";
			AV17EmpRazSocial = "";
			P01NL3_A2564dempruc = new string[] {""} ;
			P01NL3_A2577demprazsocial = new string[] {""} ;
			A2577demprazsocial = "";
			// The first inner array serves cursor 0 and the second cursor 1; each inner order must
			// match that cursor's result columns.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.dashcalccertificados__dashboards(),
				new Object[][] {
				new Object[] {
				P01NL2_A2594dcerativoinativo, P01NL2_n2594dcerativoinativo, P01NL2_A2571dcerfchvencimiento, P01NL2_A2564dempruc, P01NL2_A2593dcerid, P01NL2_n2593dcerid, P01NL2_A2570dcersequencial
				}
				,
				new Object[] {
				P01NL3_A2564dempruc, P01NL3_A2577demprazsocial
				}
				}
			);
		}
	}

}
