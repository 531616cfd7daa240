/*
 * Builds the CFE data object for one envelope item by handing the company code and item to
 * pnuc128, then stamping the result with the company RUC, the branch code and the CAE
 * authorization details. execute and executeUdp copy the arguments into fields and run initialize,
 * which wires the row buffers to the cursor provider, before ExecutePrivate runs. ExecutePrivate
 * reads one TCAE001 row, left-joined to TNUC033, using the Caeseq that pnuc128 left in the object.
 * The nested helper class supplies that SQL and copies each fetched column into the one-element
 * arrays that ExecutePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public class pcfe114 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and owns its context and data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public pcfe114( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe114( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The inputs must be in fields before ExecutePrivate reads them. The out value is the
		/// object ExecutePrivate ends with, which is the one pnuc128 returned.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     string aP1_EmpRuc ,
		                     short aP2_EmpCodDGISucursal ,
		                     SdtSDTEnvioCFE_CFEItem aP3_SDTEnvioCFE_CFE ,
		                     out SdtSDTCFE001 aP4_SDTCFE001 )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV11EmpRuc = aP1_EmpRuc;
			this.AV12EmpCodDGISucursal = aP2_EmpCodDGISucursal;
			this.AV8SDTEnvioCFE_CFE = aP3_SDTEnvioCFE_CFE;
			this.AV9SDTCFE001 = new SdtSDTCFE001(context) ;
			initialize();
			ExecutePrivate();
			aP4_SDTCFE001=this.AV9SDTCFE001;
		}

		/// <summary>
		/// The out argument goes into a private field, and the filled object is returned as the
		/// function value.
		/// </summary>
		public SdtSDTCFE001 executeUdp( long aP0_EmpCodigo ,
		                                string aP1_EmpRuc ,
		                                short aP2_EmpCodDGISucursal ,
		                                SdtSDTEnvioCFE_CFEItem aP3_SDTEnvioCFE_CFE )
		{
			execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_EmpCodDGISucursal, aP3_SDTEnvioCFE_CFE, out aP4_SDTCFE001);
			return AV9SDTCFE001 ;
		}

		/// <summary>
		/// Sets the same inputs as execute but passes control to SubmitImpl, and does not call
		/// initialize here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           string aP1_EmpRuc ,
		                           short aP2_EmpCodDGISucursal ,
		                           SdtSDTEnvioCFE_CFEItem aP3_SDTEnvioCFE_CFE ,
		                           out SdtSDTCFE001 aP4_SDTCFE001 )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV11EmpRuc = aP1_EmpRuc;
			this.AV12EmpCodDGISucursal = aP2_EmpCodDGISucursal;
			this.AV8SDTEnvioCFE_CFE = aP3_SDTEnvioCFE_CFE;
			this.AV9SDTCFE001 = new SdtSDTCFE001(context) ;
			SubmitImpl();
			aP4_SDTCFE001=this.AV9SDTCFE001;
		}

		/// <summary>
		/// pnuc128 must run first because the cursor is keyed by the Caeseq it leaves in the
		/// object. The RUC and branch set after it replace whatever pnuc128 put in those two
		/// fields.
		/// </summary>
		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			new pnuc128(context ).execute(  AV10EmpCodigo,  AV8SDTEnvioCFE_CFE, out  AV9SDTCFE001) ;
			AV9SDTCFE001.gxTpr_Cfeempruc = AV11EmpRuc;
			AV9SDTCFE001.gxTpr_Cfeempcoddgisucursal = AV12EmpCodDGISucursal;
			// A blank or all-space emitter RUC, for example "   ", trims to empty and is replaced
			// by the company RUC. A non-blank value from pnuc128 is kept.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTCFE001.gxTpr_Cfemndrutemi)) )
			{
				AV9SDTCFE001.gxTpr_Cfemndrutemi = AV11EmpRuc;
			}
			pr_default.execute(0, new Object[] {AV9SDTCFE001.gxTpr_Caeseq});
			// The break makes the body run at most once. If the first status is already 101, no
			// CAE field is copied and the object keeps what pnuc128 set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A30CAESeq = P00I02_A30CAESeq[0];
				A148CAEId = P00I02_A148CAEId[0];
				A150CAENroIni = P00I02_A150CAENroIni[0];
				A151CAENroFim = P00I02_A151CAENroFim[0];
				A153CAEDtaVencimento = P00I02_A153CAEDtaVencimento[0];
				A1488CAEEspecial = P00I02_A1488CAEEspecial[0];
				n1488CAEEspecial = P00I02_n1488CAEEspecial[0];
				A1489CAECCECodigo = P00I02_A1489CAECCECodigo[0];
				n1489CAECCECodigo = P00I02_n1489CAECCECodigo[0];
				A1490CAECCEDescricao = P00I02_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = P00I02_n1490CAECCEDescricao[0];
				A1490CAECCEDescricao = P00I02_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = P00I02_n1490CAECCEDescricao[0];
				// The null indicators read above are not passed on to the object; only the values
				// are.
				AV9SDTCFE001.gxTpr_Caeid = A148CAEId;
				AV9SDTCFE001.gxTpr_Caenroini = A150CAENroIni;
				AV9SDTCFE001.gxTpr_Caenrofim = A151CAENroFim;
				AV9SDTCFE001.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
				AV9SDTCFE001.gxTpr_Caeespecial = A1488CAEEspecial;
				AV9SDTCFE001.gxTpr_Caeccecodigo = A1489CAECCECodigo;
				AV9SDTCFE001.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
				break;
			}
			// Closing here, before cleanup, releases the cursor whether or not a row was found.
			pr_default.close(0);
			cleanup();
		}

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
		/// Each buffer is a one-element array that getResults overwrites for every fetched row.
		/// Their order in the array given to DataStoreProvider must match the buf indices in
		/// getResults, so the null flag for CAEEspecial sits at buf[7].
		/// </summary>
		public override void initialize( )
		{
			AV9SDTCFE001 = new SdtSDTCFE001(context);
			P00I02_A1463CCECodigo = new long[] {0} ;
			P00I02_A30CAESeq = new long[1] ;
			P00I02_A148CAEId = new long[1] ;
			P00I02_A150CAENroIni = new int[1] ;
			P00I02_A151CAENroFim = new int[1] ;
			P00I02_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00I02_A1488CAEEspecial = new string[] {""} ;
			P00I02_n1488CAEEspecial = new bool[] {false} ;
			P00I02_A1489CAECCECodigo = new long[1] ;
			P00I02_n1489CAECCECodigo = new bool[] {false} ;
			P00I02_A1490CAECCEDescricao = new string[] {""} ;
			P00I02_n1490CAECCEDescricao = new bool[] {false} ;
			A153CAEDtaVencimento = DateTime.MinValue;
			A1488CAEEspecial = "";
			A1490CAECCEDescricao = "";
			pr_default = new DataStoreProvider(context, new pcfe114__default(),
			                                   new Object[][] {
				new Object[]{
					P00I02_A1463CCECodigo, P00I02_A30CAESeq, P00I02_A148CAEId, P00I02_A150CAENroIni, P00I02_A151CAENroFim, P00I02_A153CAEDtaVencimento, P00I02_A1488CAEEspecial, P00I02_n1488CAEEspecial, P00I02_A1489CAECCECodigo, P00I02_n1489CAECCECodigo,
					P00I02_A1490CAECCEDescricao, P00I02_n1490CAECCEDescricao
					}
			}
			);
		}

		private short AV12EmpCodDGISucursal ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private long AV10EmpCodigo ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A1489CAECCECodigo ;
		private string AV11EmpRuc ;
		private DateTime A153CAEDtaVencimento ;
		private bool n1488CAEEspecial ;
		private bool n1489CAECCECodigo ;
		private bool n1490CAECCEDescricao ;
		private string A1488CAEEspecial ;
		private string A1490CAECCEDescricao ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE_CFEItem AV8SDTEnvioCFE_CFE ;
		private SdtSDTCFE001 AV9SDTCFE001 ;
		private IDataStoreProvider pr_default ;
		private long[] P00I02_A1463CCECodigo ;
		private long[] P00I02_A30CAESeq ;
		private long[] P00I02_A148CAEId ;
		private int[] P00I02_A150CAENroIni ;
		private int[] P00I02_A151CAENroFim ;
		private DateTime[] P00I02_A153CAEDtaVencimento ;
		private string[] P00I02_A1488CAEEspecial ;
		private bool[] P00I02_n1488CAEEspecial ;
		private long[] P00I02_A1489CAECCECodigo ;
		private bool[] P00I02_n1489CAECCECodigo ;
		private string[] P00I02_A1490CAECCEDescricao ;
		private bool[] P00I02_n1490CAECCEDescricao ;
		private SdtSDTCFE001 aP4_SDTCFE001 ;
	}

	public class pcfe114__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built on the first getCursors call, so every instance
		/// shares them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if (def == null )
			{
				 Object[] prmP00I02;
				 prmP00I02 = new Object[] {
				 new ParDef("@AV9SDTCFE001__Caeseq",GXType.Decimal,10,0)
				};
				// The LEFT JOIN keeps a CAE row whose CCE code has no TNUC033 match, and COALESCE
				// then gives an empty description instead of null. NOLOCK reads without taking
				// shared locks.
				def= new CursorDef[] {
					 new CursorDef("P00I02", "SELECT TOP 1 T2.[CCECodigo], T1.[CAESeq], T1.[CAEId], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEDtaVencimento], T1.[CAEEspecial], T1.[CAECCECodigo], COALESCE( T2.[CCEDescricao], '') AS CAECCEDescricao FROM ([TCAE001] T1 WITH (NOLOCK) LEFT JOIN [TNUC033] T2 WITH (NOLOCK) ON T2.[CCECodigo] = T1.[CAECCECodigo]) WHERE T1.[CAESeq] = @AV9SDTCFE001__Caeseq ORDER BY T1.[CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I02,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 6 fill buf[0] to buf[5] in order. From column 7 on, each column
				// takes two slots, its value and then its wasNull flag, so column 9 ends at
				// buf[11].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((long[]) buf[8])[0] = rslt.getLong(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					return;
			}
		}

	}

}
