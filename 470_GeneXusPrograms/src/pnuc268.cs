/*
 * Decides whether a scheduled task of a given type may run for a given EmpRuc by reading at most
 * one row from the TNUC007RUTTareasAgendadas table. execute and executeUdp set the inputs and call
 * initialize, which builds the result buffers and the data-store provider. They then call
 * executePrivate, which opens cursor P00Q02, copies the row out of the buffers and applies the
 * status and start-date rules. pnuc268__default defines the SQL once, binds the two parameters and
 * fills the one-element buffers that executePrivate reads. cleanup runs at the end of
 * executePrivate and closes connections only when the instance is the main one.
 */
namespace GeneXus.Programs {
	using System;
	using System.Data;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Windows;

	public class pnuc268_wrapper : Windows.GXJWin{
		public pnuc268_wrapper(int hnd, com.genexus.ModelContext jContext) : base (hnd, jContext)
		{
		}
	}
	public class pnuc268 : GXWinProcedure
	{
		private short AV8EmpTarTipo ;
		private short AV17GXLvl11 ;
		private short A1364EmpTarTipo ;
		private string AV11EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private DateTime AV9DataAtual ;
		private DateTime A1559EmpTarDataInicio ;
		private bool AV10isPodeExecutar ;
		private bool n1559EmpTarDataInicio ;
		private string A1365EmpTarStatus ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pnuc268__default.getResults writes into; their order in
		/// initialize fixes the buf indices 0 to 4.
		/// </summary>
		private short[] P00Q02_A1364EmpTarTipo ;
		private string[] P00Q02_A156EmpRuc ;
		private DateTime[] P00Q02_A1559EmpTarDataInicio ;
		private bool[] P00Q02_n1559EmpTarDataInicio ;
		private string[] P00Q02_A1365EmpTarStatus ;
		private bool aP2_isPodeExecutar ;

		/// <summary>
		/// The parameterless and window-handle constructors create their own context and mark the
		/// instance as main, so cleanup will close its connections.
		/// </summary>
		public pnuc268( int hnd ,com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			this.IsMain = true;
			context = new Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc268( )
		{
			context = new Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc268( Application.IGxContext context )
			:base((int)-1, null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc268( Application.IGxContext context ,int hnd ,com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts as false and is overwritten by executePrivate; initialize must run
		/// first because it creates pr_default.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
				short aP1_EmpTarTipo ,
				out bool aP2_isPodeExecutar )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8EmpTarTipo = aP1_EmpTarTipo;
			this.AV10isPodeExecutar = false ;
			initialize();
			executePrivate();
			aP2_isPodeExecutar=this.AV10isPodeExecutar;
		}

		public bool executeUdp( string aP0_EmpRuc ,
								short aP1_EmpTarTipo )
		{
			this.AV11EmpRuc = aP0_EmpRuc;
			this.AV8EmpTarTipo = aP1_EmpTarTipo;
			this.AV10isPodeExecutar = false ;
			initialize();
			executePrivate();
			aP2_isPodeExecutar=this.AV10isPodeExecutar;
			return AV10isPodeExecutar ;
		}

		/// <summary>
		/// Builds a separate instance and runs its executePrivate on a thread-pool thread, with the
		/// submit configuration copied from this context.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_EmpTarTipo ,
								   out bool aP2_isPodeExecutar )
		{
			pnuc268 objpnuc268;
			objpnuc268 = new pnuc268();
			objpnuc268.AV11EmpRuc = aP0_EmpRuc;
			objpnuc268.AV8EmpTarTipo = aP1_EmpTarTipo;
			objpnuc268.AV10isPodeExecutar = false ;
			objpnuc268.context.SetSubmitInitialConfig(context);
			objpnuc268.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc268);
			aP2_isPodeExecutar=this.AV10isPodeExecutar;
		}

		/// <summary>
		/// A failure is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc268)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV9DataAtual = DateTimeUtil.Today( context);
			/* Using cursor P00Q02 */
			AV17GXLvl11 = 0;
			// Parameters go in the order that setParameters binds: EmpRuc first, then EmpTarTipo.
			pr_default.execute(0, new Object[] {AV11EmpRuc, AV8EmpTarTipo});
			// Status 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1364EmpTarTipo = P00Q02_A1364EmpTarTipo[0] ;
				A156EmpRuc = P00Q02_A156EmpRuc[0] ;
				A1559EmpTarDataInicio = P00Q02_A1559EmpTarDataInicio[0] ;
				n1559EmpTarDataInicio = P00Q02_n1559EmpTarDataInicio[0] ;
				A1365EmpTarStatus = P00Q02_A1365EmpTarStatus[0] ;
				AV17GXLvl11 = 1;
				// Status "A" with no start date, whether the date is null or MinValue, allows
				// execution. Otherwise, status "A" allows it only once today has reached the start
				// date. For example, status "A" with a start date of tomorrow gives false, and any
				// other status always gives false.
				if ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 && (DateTime.MinValue==A1559EmpTarDataInicio || P00Q02_n1559EmpTarDataInicio[0]) )
				{
					AV10isPodeExecutar = true;
				}
				else if ( StringUtil.StrCmp(A1365EmpTarStatus, "A") == 0 && AV9DataAtual >= A1559EmpTarDataInicio )
				{
					AV10isPodeExecutar = true;
				}
				else
				{
					AV10isPodeExecutar = false;
				}
				// Only the first row is evaluated; the query also returns at most one row.
				if (true) break;
			}
			pr_default.close(0);
			// When there is no row for this EmpRuc and type, execution is allowed.
			if ( AV17GXLvl11 == 0 )
			{
				AV10isPodeExecutar = true;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the fields and binds the buffers to cursor 0 of pnuc268__default.
		/// </summary>
		public override void initialize( )
		{
			AV9DataAtual = DateTime.MinValue;
			scmdbuf = "";
			P00Q02_A1364EmpTarTipo = new short[1] ;
			P00Q02_A156EmpRuc = new string[] {""} ;
			P00Q02_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
			P00Q02_n1559EmpTarDataInicio = new bool[] {false} ;
			P00Q02_A1365EmpTarStatus = new string[] {""} ;
			A156EmpRuc = "";
			A1559EmpTarDataInicio = DateTime.MinValue;
			A1365EmpTarStatus = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc268__default(),
				new Object[][] {
					new Object[] {
					P00Q02_A1364EmpTarTipo, P00Q02_A156EmpRuc, P00Q02_A1559EmpTarDataInicio, P00Q02_n1559EmpTarDataInicio, P00Q02_A1365EmpTarStatus
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Cursor definitions are kept in a static array and are built on the first call to getCursors.
	/// </summary>
	public class pnuc268__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00Q02;
				 prmP00Q02 = new Object[] {
				new Object[] {"@AV11EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8EmpTarTipo",SqlDbType.SmallInt,4,0}
				};
				// Reads without locks and returns at most one row matching both keys.
				def= new CursorDef[] {
					new CursorDef("P00Q02", "SELECT TOP 1 [EmpTarTipo], [EmpRuc], [EmpTarDataInicio], [EmpTarStatus] FROM [TNUC007RUTTareasAgendadas] WITH (NOLOCK) WHERE [EmpRuc] = @AV11EmpRuc and [EmpTarTipo] = @AV8EmpTarTipo ORDER BY [EmpRuc], [EmpTarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q02,1, 0 ,false,true )
				};
			}
		}

		/// <summary>
		/// Column 3 fills both the date buffer and its null flag, which executePrivate checks.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					return;
			}
		}

		/// <summary>
		/// The indexes in parms must match the Object array passed to pr_default.execute.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
