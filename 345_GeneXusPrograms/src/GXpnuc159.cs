/*
 * Reads the name and e-mail of one active recipient, looked up by the recipient RUC and the
 * company RUC. The recipient RUC is first passed to pnuc102, whose boolean output decides whether
 * the query runs at all; pnuc102's error code and description are returned to the caller
 * unchanged. When the update flag is set, pnuc301 is also called before the query. initialize must
 * run before executePrivate, because it creates the one-element buffers that the pnuc159__default
 * helper fills and that the fetch loop then reads.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc159 : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and data stores, and IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc159( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, and IsMain = false leaves that
		/// context's connections open for the caller.
		/// </summary>
		public pnuc159( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset to empty strings and 0 first, so a RUC that pnuc102 rejects, or a
		/// query with no matching row, returns an empty name and e-mail.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
			string aP1_RcpRuc ,
			bool aP2_isAtualizarEmail ,
			out string aP3_RecRazSocial ,
			out string aP4_RecEmail ,
			out short aP5_ErrorCode ,
			out string aP6_ErrorDsc )
		{
			this.AV17EmpRuc = aP0_EmpRuc;
			this.AV12RcpRuc = aP1_RcpRuc;
			this.AV24isAtualizarEmail = aP2_isAtualizarEmail;
			this.AV19RecRazSocial = "" ;
			this.AV20RecEmail = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_RecRazSocial=this.AV19RecRazSocial;
			aP4_RecEmail=this.AV20RecEmail;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		/// <summary>
		/// Runs the same flow as execute but returns the error description as its result.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
			string aP1_RcpRuc ,
			bool aP2_isAtualizarEmail ,
			out string aP3_RecRazSocial ,
			out string aP4_RecEmail ,
			out short aP5_ErrorCode )
		{
			this.AV17EmpRuc = aP0_EmpRuc;
			this.AV12RcpRuc = aP1_RcpRuc;
			this.AV24isAtualizarEmail = aP2_isAtualizarEmail;
			this.AV19RecRazSocial = "" ;
			this.AV20RecEmail = "" ;
			this.AV15ErrorCode = 0 ;
			this.AV16ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_RecRazSocial=this.AV19RecRazSocial;
			aP4_RecEmail=this.AV20RecEmail;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
			return AV16ErrorDsc ;
		}

		/// <summary>
		/// Runs the work on a new instance on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
			string aP1_RcpRuc ,
			bool aP2_isAtualizarEmail ,
			out string aP3_RecRazSocial ,
			out string aP4_RecEmail ,
			out short aP5_ErrorCode ,
			out string aP6_ErrorDsc )
		{
			pnuc159 objpnuc159;
			objpnuc159 = new pnuc159();
			objpnuc159.AV17EmpRuc = aP0_EmpRuc;
			objpnuc159.AV12RcpRuc = aP1_RcpRuc;
			objpnuc159.AV24isAtualizarEmail = aP2_isAtualizarEmail;
			objpnuc159.AV19RecRazSocial = "" ;
			objpnuc159.AV20RecEmail = "" ;
			objpnuc159.AV15ErrorCode = 0 ;
			objpnuc159.AV16ErrorDsc = "" ;
			objpnuc159.context.SetSubmitInitialConfig(context);
			// initialize must run here, before queueing, because the worker calls executePrivate
			// directly and that method needs pr_default.
			objpnuc159.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc159);
			aP3_RecRazSocial=this.AV19RecRazSocial;
			aP4_RecEmail=this.AV20RecEmail;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc159)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 // The exception is written to the event log under "Design" and then thrown again
				 // on the pool thread.
				 GXUtil.SaveToEventLog("Design", e);
				 throw e;
			}
		}

		private void executePrivate( )
		{
			// The constant 2 is passed with the RUC, and the out values go straight into the
			// fields that execute copies back to the caller.
			new pnuc102(context ).execute(  AV12RcpRuc,  2, out  AV14isValid, out  AV15ErrorCode, out  AV16ErrorDsc) ;
			if ( AV14isValid )
			{
				if ( AV24isAtualizarEmail )
				{
					// The out argument goes through the GXt_boolean1 temporary and is then copied
					// into AV22isEmailAlterado.
					GXt_boolean1 = AV22isEmailAlterado;
					new pnuc301(context ).execute(  AV12RcpRuc, out  GXt_boolean1) ;
					AV22isEmailAlterado = GXt_boolean1;
				}
				/* Using cursor P00IB2 */
				pr_default.execute(0, new Object[] {AV12RcpRuc, AV17EmpRuc});
				// Status 101 ends the fetch. The body breaks after the first row, and the SQL is
				// TOP 1, so at most one row is read.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A265RecAtivo = P00IB2_A265RecAtivo[0];
					A258RecRUC = P00IB2_A258RecRUC[0];
					A156EmpRuc = P00IB2_A156EmpRuc[0];
					A973RecRazSocial = P00IB2_A973RecRazSocial[0];
					n973RecRazSocial = P00IB2_n973RecRazSocial[0];
					A972RecEmail = P00IB2_A972RecEmail[0];
					n972RecEmail = P00IB2_n972RecEmail[0];
					A257RecCodigo = P00IB2_A257RecCodigo[0];
					AV19RecRazSocial = A973RecRazSocial;
					AV20RecEmail = A972RecEmail;
					break;
				}
				// The cursor is closed before cleanup runs.
				pr_default.close(0);
			}
			else
			{
				// When the RUC is not valid, the query is skipped and only pnuc102's error values
				// reach the caller.
				cleanup();
				if (true) return;
			}
			cleanup();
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
		/// Each P00IB2 array holds one element and is passed by reference to DataStoreProvider.
		/// getResults writes index 0 of buf[0]..buf[7], so the order of the arrays in the Object[]
		/// must match those positions.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00IB2_A265RecAtivo = new string[] {""} ;
			P00IB2_A258RecRUC = new string[] {""} ;
			P00IB2_A156EmpRuc = new string[] {""} ;
			P00IB2_A973RecRazSocial = new string[] {""} ;
			P00IB2_n973RecRazSocial = new bool[] {false} ;
			P00IB2_A972RecEmail = new string[] {""} ;
			P00IB2_n972RecEmail = new bool[] {false} ;
			P00IB2_A257RecCodigo = new long[1] ;
			A265RecAtivo = "";
			A258RecRUC = "";
			A156EmpRuc = "";
			A973RecRazSocial = "";
			A972RecEmail = "";
			pr_default = new DataStoreProvider(context, new pnuc159__default(),
				new Object[][] {
					new Object[] {
					P00IB2_A265RecAtivo, P00IB2_A258RecRUC, P00IB2_A156EmpRuc, P00IB2_A973RecRazSocial, P00IB2_n973RecRazSocial, P00IB2_A972RecEmail, P00IB2_n972RecEmail, P00IB2_A257RecCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private long A257RecCodigo ;
		private bool AV24isAtualizarEmail ;
		private bool AV14isValid ;
		private bool AV22isEmailAlterado ;
		private bool GXt_boolean1 ;
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private string AV12RcpRuc ;
		private string AV17EmpRuc ;
		private string scmdbuf ;
		private string A258RecRUC ;
		private string A156EmpRuc ;
		private string AV16ErrorDsc ;
		private string A265RecAtivo ;
		private string A973RecRazSocial ;
		private string A972RecEmail ;
		private string AV19RecRazSocial ;
		private string AV20RecEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00IB2_A265RecAtivo ;
		private string[] P00IB2_A258RecRUC ;
		private string[] P00IB2_A156EmpRuc ;
		private string[] P00IB2_A973RecRazSocial ;
		private bool[] P00IB2_n973RecRazSocial ;
		private string[] P00IB2_A972RecEmail ;
		private bool[] P00IB2_n972RecEmail ;
		private long[] P00IB2_A257RecCodigo ;
		private string aP3_RecRazSocial ;
		private string aP4_RecEmail ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

	public class pnuc159__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IB2;
				 prmP00IB2 = new Object[] {
				 new Object[] {"@AV12RcpRuc",SqlDbType.VarChar,20,0} ,
				 new Object[] {"@AV17EmpRuc",SqlDbType.Char,12,0}
				 } ;
				 // Only rows with RecAtivo = 'S' qualify. A row matches its company when EmpRuc
				 // equals the parameter or is NULL or ''. For example, company "A" accepts a row
				 // for "A" and a row with an empty company, and ORDER BY RecRUC, RecAtivo does not
				 // tell those two apart.
				 def= new CursorDef[] {
					 new CursorDef("P00IB2", "SELECT TOP 1 [RecAtivo], [RecRUC], [EmpRuc], [RecRazSocial], [RecEmail], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE ([RecRUC] = @AV12RcpRuc and [RecAtivo] = 'S') AND ([EmpRuc] = @AV17EmpRuc or [EmpRuc] IS NULL or ([EmpRuc] = '')) ORDER BY [RecRUC], [RecAtivo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IB2,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 2 and 3 are read as fixed 12-character strings, and the null flags for
				// columns 4 and 5 are kept beside their values.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				// Positions 1 and 2 map to @AV12RcpRuc (varchar 20) and @AV17EmpRuc (char 12).
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
