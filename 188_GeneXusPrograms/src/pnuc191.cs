/*
 * Checks whether a fiscal document identified by type, series and number can be used, and reports
 * the result as a numeric error code. `execute` stores the arguments in fields, runs `initialize`
 * to build the cursor buffers, then runs `ExecutePrivate`. `ExecutePrivate` first rejects missing
 * key values, then runs the `P00KX2` query for an existing row with the same RUC, type, series and
 * number, and finally calls `pcae001`. Each step runs only while the error code is still 0.
 * `pnuc191__default` supplies the SQL and copies each result row into the one-element arrays that
 * `initialize` creates.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc191 : GXProcedure {
		/// <summary>
		/// Used when the procedure runs as the main program: it creates its own context and loads
		/// the data stores, so `cleanup` later closes those connections.
		/// </summary>
		public pnuc191( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context and leaves `IsMain` false, so `cleanup` leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc191( IGxContext context ) {
			this.context = context;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_pEmpRuc ,
							 bool aP5_isAtualizarCAEProxNum ,
							 string aP6_CAETipoCAEEspecial ,
							 out short aP7_ErrorCode )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV16pEmpRuc = aP4_pEmpRuc;
			this.AV17isAtualizarCAEProxNum = aP5_isAtualizarCAEProxNum;
			this.AV18CAETipoCAEEspecial = aP6_CAETipoCAEEspecial;
			this.AV12ErrorCode = 0 ;
			initialize();
			ExecutePrivate();
			aP7_ErrorCode=this.AV12ErrorCode;
		}

		/// <summary>
		/// Wraps `execute` and returns the error code instead of passing it through an out
		/// parameter.
		/// </summary>
		public short executeUdp( long aP0_EmpCodigo ,
								 short aP1_CFETipo ,
								 string aP2_CFESerie ,
								 int aP3_CFENumero ,
								 string aP4_pEmpRuc ,
								 bool aP5_isAtualizarCAEProxNum ,
								 string aP6_CAETipoCAEEspecial )
		{
			execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_pEmpRuc, aP5_isAtualizarCAEProxNum, aP6_CAETipoCAEEspecial, out aP7_ErrorCode);
			return AV12ErrorCode ;
		}

		/// <summary>
		/// Fills the same fields as `execute` but hands the run to `SubmitImpl`. The error code is
		/// read from the field as soon as that call returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									short aP1_CFETipo ,
									string aP2_CFESerie ,
									int aP3_CFENumero ,
									string aP4_pEmpRuc ,
									bool aP5_isAtualizarCAEProxNum ,
									string aP6_CAETipoCAEEspecial ,
									out short aP7_ErrorCode )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9CFETipo = aP1_CFETipo;
			this.AV10CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV16pEmpRuc = aP4_pEmpRuc;
			this.AV17isAtualizarCAEProxNum = aP5_isAtualizarCAEProxNum;
			this.AV18CAETipoCAEEspecial = aP6_CAETipoCAEEspecial;
			this.AV12ErrorCode = 0 ;
			SubmitImpl();
			aP7_ErrorCode=this.AV12ErrorCode;
		}

		protected override void ExecutePrivate( )
		{
			AV12ErrorCode = 0;
			// The series is trimmed before the emptiness test, so a value like "  " counts as
			// missing. Any zero or blank key value sets 618, and the later steps are skipped.
			if ( ( 0 == AV8EmpCodigo ) || ( AV9CFETipo == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV10CFESerie))) || ( 0 == AV11CFENumero ) )
			{
				AV12ErrorCode = 618;
			}
			if ( 0 == AV12ErrorCode )
			{
				/* Using cursor P00KX2 */
				pr_default.execute(0, new Object[] {AV16pEmpRuc, AV9CFETipo, AV10CFESerie, AV11CFENumero});
				// Reads rows until the provider reports status 101. Any row found sets 902, which
				// stops the `pcae001` step.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00KX2_A1EmpCodigo[0];
					A28CFENumero = P00KX2_A28CFENumero[0];
					A27CFESerie = P00KX2_A27CFESerie[0];
					A26CFEtipo = P00KX2_A26CFEtipo[0];
					A156EmpRuc = P00KX2_A156EmpRuc[0];
					A156EmpRuc = P00KX2_A156EmpRuc[0];
					AV12ErrorCode = 902;
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			if ( 0 == AV12ErrorCode )
			{
				// `pcae001` takes the series and number by ref, so working copies are passed and
				// the original inputs stay unchanged.
				AV14AuxCFESerie = AV10CFESerie;
				AV15AuxCFENumero = AV11CFENumero;
				GXt_int1 = 0;
				new pcae001(context ).execute(  AV8EmpCodigo,  "",  AV17isAtualizarCAEProxNum,  false,  AV9CFETipo, ref  AV14AuxCFESerie, ref  AV15AuxCFENumero,  1,  1,  AV18CAETipoCAEEspecial, out  AV13CAESeq, out  GXt_int1,  false) ;
				// If `pcae001` leaves the number or the returned sequence at 0, the request fails
				// with 617. The value returned through `GXt_int1` is not checked.
				if ( ( AV15AuxCFENumero == 0 ) || (0==AV13CAESeq) )
				{
					AV12ErrorCode = 617;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only a procedure that created its own context closes its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each buffer holds one element because `getResults` always writes index 0. Their
			// order here must match the `buf` indexes used for cursor 0.
			P00KX2_A1EmpCodigo = new long[1] ;
			P00KX2_A28CFENumero = new int[1] ;
			P00KX2_A27CFESerie = new string[] {""} ;
			P00KX2_A26CFEtipo = new short[1] ;
			P00KX2_A156EmpRuc = new string[] {""} ;
			A27CFESerie = "";
			A156EmpRuc = "";
			AV14AuxCFESerie = "";
			pr_default = new DataStoreProvider(context, new pnuc191__default(),
				new Object[][] {
					new Object[] {
					P00KX2_A1EmpCodigo, P00KX2_A28CFENumero, P00KX2_A27CFESerie, P00KX2_A26CFEtipo, P00KX2_A156EmpRuc
					}
				}
			);
		}

		private short AV9CFETipo ;
		private short AV12ErrorCode ;
		private short A26CFEtipo ;
		private int AV11CFENumero ;
		private int A28CFENumero ;
		private int AV15AuxCFENumero ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV13CAESeq ;
		private long GXt_int1 ;
		private string AV16pEmpRuc ;
		private string A156EmpRuc ;
		private bool AV17isAtualizarCAEProxNum ;
		private string AV10CFESerie ;
		private string AV18CAETipoCAEEspecial ;
		private string A27CFESerie ;
		private string AV14AuxCFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00KX2_A1EmpCodigo ;
		private int[] P00KX2_A28CFENumero ;
		private string[] P00KX2_A27CFESerie ;
		private short[] P00KX2_A26CFEtipo ;
		private string[] P00KX2_A156EmpRuc ;
		private short aP7_ErrorCode ;
	}

	public class pnuc191__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The cursor definitions are static and built once, on the first `getCursors` call, then
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00KX2;
				// The parameters are bound in this order, which must match the `Object[]` passed
				// to `pr_default.execute`. The sizes allow a 12-character RUC, a series of up to 2
				// characters, a type of up to 3 digits and a number of up to 7 digits.
				prmP00KX2 = new Object[] {
				new ParDef("@AV16pEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV9CFETipo",GXType.Int16,3,0) ,
				new ParDef("@AV10CFESerie",GXType.NVarChar,2,0) ,
				new ParDef("@AV11CFENumero",GXType.Int32,7,0)
				};
				 def = new CursorDef[] {
						new CursorDef("P00KX2", "SELECT T1.[EmpCodigo], T1.[CFENumero], T1.[CFESerie], T1.[CFEtipo], T2.[EmpRuc] FROM ([TCFE001] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV16pEmpRuc) AND (T1.[CFEtipo] = @AV9CFETipo) AND (T1.[CFESerie] = @AV10CFESerie) AND (T1.[CFENumero] = @AV11CFENumero) ORDER BY T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KX2,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 12);
						return;
			}
		}

	}

}
