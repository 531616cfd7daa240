/*
 * Looks up a recipient's business name and email for a company after validating the recipient RUC.
 * pnuc102 checks the RUC, called with 2, and fills the error code and description. Only when it
 * reports the RUC valid does the code optionally run pnuc301 and then read one active row from
 * TNUC016 through cursor 0. The SQL, parameters and column mapping for that cursor are in
 * pnuc159__default. If the check fails or no row matches, the name and email stay empty;
 * executeUdp returns the error description.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pnuc159 : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context, loads the data stores and fetches the
		/// default data store, and IsMain true makes cleanup close the connections.
		/// </summary>
		public pnuc159()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc159( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_EmpRuc ,
							 String aP1_RcpRuc ,
							 bool aP2_isAtualizarEmail ,
							 out String aP3_RecRazSocial ,
							 out String aP4_RecEmail ,
							 out short aP5_ErrorCode ,
							 out String aP6_ErrorDsc )
		{
			// Name and email start empty, so they stay empty when validation fails or no row is
			// found; pnuc102 then overwrites the error fields.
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

		public String executeUdp( String aP0_EmpRuc ,
								  String aP1_RcpRuc ,
								  bool aP2_isAtualizarEmail ,
								  out String aP3_RecRazSocial ,
								  out String aP4_RecEmail ,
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

		public void executeSubmit( String aP0_EmpRuc ,
								   String aP1_RcpRuc ,
								   bool aP2_isAtualizarEmail ,
								   out String aP3_RecRazSocial ,
								   out String aP4_RecEmail ,
								   out short aP5_ErrorCode ,
								   out String aP6_ErrorDsc )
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
			objpnuc159.initialize();
			// The worker copy runs on a pool thread; the out values are assigned from this
			// instance's fields without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc159);
			aP3_RecRazSocial=this.AV19RecRazSocial;
			aP4_RecEmail=this.AV20RecEmail;
			aP5_ErrorCode=this.AV15ErrorCode;
			aP6_ErrorDsc=this.AV16ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc159)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate()
		{
			// pnuc102 sets the validity flag and the error outputs, which this procedure returns
			// unchanged.
			new pnuc102(context ).execute(  AV12RcpRuc,  2, out  AV14isValid, out  AV15ErrorCode, out  AV16ErrorDsc) ;
			if ( AV14isValid )
			{
				if ( AV24isAtualizarEmail )
				{
					// pnuc301 runs only when an email update is requested. Its result passes
					// through a temporary into AV22isEmailAlterado before the lookup below runs.
					GXt_boolean1 = AV22isEmailAlterado;
					new pnuc301(context ).execute(  AV12RcpRuc, out  GXt_boolean1) ;
					AV22isEmailAlterado = GXt_boolean1;
				}
				/* Using cursor P00IB2 */
				pr_default.execute(0, new Object[] {AV12RcpRuc, AV17EmpRuc});
				// Status 101 ends the loop, so with no matching row the body never runs and the
				// outputs stay empty.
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
					// Only the first row is used; the break makes the loop a single fetch, in line
					// with the TOP 1 in the query.
					AV19RecRazSocial = A973RecRazSocial;
					AV20RecEmail = A972RecEmail;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed whether or not a row was found, before cleanup.
				pr_default.close(0);
			}
			else
			{
				cleanup();
				return  ;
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

		public override void initialize( )
		{
			scmdbuf = "";
			// These one-element arrays are the row buffers that getResults writes into. Their
			// order must match the buf indices in getResults and the array passed to
			// DataStoreProvider.
			P00IB2_A265RecAtivo = new String[] {""} ;
			P00IB2_A258RecRUC = new String[] {""} ;
			P00IB2_A156EmpRuc = new String[] {""} ;
			P00IB2_A973RecRazSocial = new String[] {""} ;
			P00IB2_n973RecRazSocial = new bool[] {false} ;
			P00IB2_A972RecEmail = new String[] {""} ;
			P00IB2_n972RecEmail = new bool[] {false} ;
			P00IB2_A257RecCodigo = new long[1] ;
			A265RecAtivo = "";
			A258RecRUC = "";
			A156EmpRuc = "";
			A973RecRazSocial = "";
			A972RecEmail = "";
			// Binds cursor 0 of pnuc159__default to the buffers above.
			pr_default = new DataStoreProvider(context, new pnuc159__default(),
				new Object[][] {
					new Object[] {
					P00IB2_A265RecAtivo, P00IB2_A258RecRUC, P00IB2_A156EmpRuc, P00IB2_A973RecRazSocial, P00IB2_n973RecRazSocial, P00IB2_A972RecEmail, P00IB2_n972RecEmail, P00IB2_A257RecCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private long A257RecCodigo ;
		private string AV17EmpRuc ;
		private string scmdbuf ;
		private string A258RecRUC ;
		private string A156EmpRuc ;
		private bool AV24isAtualizarEmail ;
		private bool AV14isValid ;
		private bool AV22isEmailAlterado ;
		private bool GXt_boolean1 ;
		private bool n973RecRazSocial ;
		private bool n972RecEmail ;
		private String AV12RcpRuc ;
		private String AV16ErrorDsc ;
		private String A265RecAtivo ;
		private String A973RecRazSocial ;
		private String A972RecEmail ;
		private String AV19RecRazSocial ;
		private String AV20RecEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00IB2_A265RecAtivo ;
		private String[] P00IB2_A258RecRUC ;
		private String[] P00IB2_A156EmpRuc ;
		private String[] P00IB2_A973RecRazSocial ;
		private bool[] P00IB2_n973RecRazSocial ;
		private String[] P00IB2_A972RecEmail ;
		private bool[] P00IB2_n972RecEmail ;
		private long[] P00IB2_A257RecCodigo ;
		private String aP3_RecRazSocial ;
		private String aP4_RecEmail ;
		private short aP5_ErrorCode ;
		private String aP6_ErrorDsc ;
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
		/// Static, so the cursor definition is built on first use and shared by every instance.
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
				};
				// Selects only active rows ('S') for the recipient RUC whose EmpRuc equals the
				// company or is null or empty, so such rows match any company. The recipient RUC
				// is bound as VarChar(20) and the company RUC as Char(12).
				def = new CursorDef[] {
					new CursorDef("P00IB2", "SELECT TOP 1 [RecAtivo], [RecRUC], [EmpRuc], [RecRazSocial], [RecEmail], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE ([RecRUC] = @AV12RcpRuc and [RecAtivo] = 'S') AND ([EmpRuc] = @AV17EmpRuc or [EmpRuc] IS NULL or ([EmpRuc] = '')) ORDER BY [RecRUC], [RecAtivo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IB2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order. The two RUC columns are read as fixed
					// 12-character strings, and wasNull for name and email fills the n973 and n972
					// flags.
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getString(2, 12);
						((String[]) buf[2])[0] = rslt.getString(3, 12);
						((String[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((String[]) buf[5])[0] = rslt.getVarchar(5);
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
					case 0 :
						// Positions 1 and 2 map to @AV12RcpRuc and @AV17EmpRuc, the order in which
						// prmP00IB2 declares them.
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
			}
		}

	}

}
