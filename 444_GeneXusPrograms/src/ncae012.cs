/*
 * Finds the next CFE number to use for one issuer RUC, CFE type and series within a CAE range. It
 * starts from the number after the given CFENumero, or from the range start if the given number is
 * below that start. It then walks the TCFE001 rows from that candidate up to the range end in
 * ascending order, skipping each number already taken until it finds a gap. pcae012__default
 * supplies the single SQL cursor and copies its columns into the buffers that initialize creates,
 * so initialize must run before executePrivate. A result past the range end is returned as 0.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
     using System.Web.Services.Protocols;
     using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcae012 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
		/// the connections afterwards.
		/// </summary>
		public pcae012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pcae012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the result to 0 and builds the cursor buffers before searching, then hands back
		/// the result synchronously.
		/// </summary>
		public void execute( long aP0_CAESeq ,
		                     long aP1_FxaCodigo ,
		                     string aP2_EmpRUC ,
		                     short aP3_CFETipo ,
		                     string aP4_CFESerie ,
		                     int aP5_CFENumero ,
		                     int aP6_EmpCAENroIni ,
		                     int aP7_EmpCAENroFim ,
		                     out int aP8_EmpCAEProxNumUtilizar )
		{
			this.AV9CAESeq = aP0_CAESeq;
			this.AV19FxaCodigo = aP1_FxaCodigo;
			this.AV18EmpRUC = aP2_EmpRUC;
			this.AV13CFETipo = aP3_CFETipo;
			this.AV12CFESerie = aP4_CFESerie;
			this.AV10CFENumero = aP5_CFENumero;
			this.AV17EmpCAENroIni = aP6_EmpCAENroIni;
			this.AV14EmpCAENroFim = aP7_EmpCAENroFim;
			this.AV15EmpCAEProxNumUtilizar = 0 ;
			initialize();
			executePrivate();
			aP8_EmpCAEProxNumUtilizar=this.AV15EmpCAEProxNumUtilizar;
		}

		public int executeUdp( long aP0_CAESeq ,
		                       long aP1_FxaCodigo ,
		                       string aP2_EmpRUC ,
		                       short aP3_CFETipo ,
		                       string aP4_CFESerie ,
		                       int aP5_CFENumero ,
		                       int aP6_EmpCAENroIni ,
		                       int aP7_EmpCAENroFim )
		{
			// The out target is a private field, so only the return value reaches the caller.
			execute(aP0_CAESeq, aP1_FxaCodigo, aP2_EmpRUC, aP3_CFETipo, aP4_CFESerie, aP5_CFENumero, aP6_EmpCAENroIni, aP7_EmpCAENroFim, out aP8_EmpCAEProxNumUtilizar);
			return AV15EmpCAEProxNumUtilizar ;
		}

		public void executeSubmit( long aP0_CAESeq ,
		                           long aP1_FxaCodigo ,
		                           string aP2_EmpRUC ,
		                           short aP3_CFETipo ,
		                           string aP4_CFESerie ,
		                           int aP5_CFENumero ,
		                           int aP6_EmpCAENroIni ,
		                           int aP7_EmpCAENroFim ,
		                           out int aP8_EmpCAEProxNumUtilizar )
		{
			// Runs the search on a thread-pool thread in a separate instance configured from this
			// context. The call returns without waiting, so the out value is read from this
			// instance's field, not from the queued run.
			pcae012 objpcae012;
			objpcae012 = new pcae012();
			objpcae012.AV9CAESeq = aP0_CAESeq;
			objpcae012.AV19FxaCodigo = aP1_FxaCodigo;
			objpcae012.AV18EmpRUC = aP2_EmpRUC;
			objpcae012.AV13CFETipo = aP3_CFETipo;
			objpcae012.AV12CFESerie = aP4_CFESerie;
			objpcae012.AV10CFENumero = aP5_CFENumero;
			objpcae012.AV17EmpCAENroIni = aP6_EmpCAENroIni;
			objpcae012.AV14EmpCAENroFim = aP7_EmpCAENroFim;
			objpcae012.AV15EmpCAEProxNumUtilizar = 0 ;
			objpcae012.context.SetSubmitInitialConfig(context);
			objpcae012.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpcae012);
			aP8_EmpCAEProxNumUtilizar=this.AV15EmpCAEProxNumUtilizar;
		}

		/// <summary>
		/// Records any failure from the background run in the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcae012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Example: CFENumero 10 with range 1 to 100 gives candidate 11, while CFENumero 0 with
			// range start 5 gives candidate 5.
			AV15EmpCAEProxNumUtilizar = (int)(AV10CFENumero+1) ;
			if ( AV10CFENumero < AV17EmpCAENroIni )
			{
				AV15EmpCAEProxNumUtilizar = AV17EmpCAENroIni ;
			}
			/* Using cursor P00AI2 */
			pr_default.execute(0, new Object[] {AV18EmpRUC, AV13CFETipo, AV12CFESerie, AV15EmpCAEProxNumUtilizar, AV14EmpCAENroFim});
			// The query returns only numbers from the candidate up to the range end, in ascending
			// order. Each row either equals the candidate, which is then taken so the candidate
			// moves up by one, or lies above it, which means the candidate is free. Example: rows
			// 11, 12 and 14 with candidate 11 step it to 12 and then 13, and 14 > 13 stops the
			// search at 13.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P00AI2_A28CFENumero[0] ;
				A27CFESerie = P00AI2_A27CFESerie[0] ;
				A26CFEtipo = P00AI2_A26CFEtipo[0] ;
				A446CFEEmpRuc = P00AI2_A446CFEEmpRuc[0] ;
				A1EmpCodigo = P00AI2_A1EmpCodigo[0] ;
				OV15EmpCAEProxNumUtilizar = AV15EmpCAEProxNumUtilizar ;
				// A row above the candidate marks a gap, so the candidate is kept.
				if ( A28CFENumero > AV15EmpCAEProxNumUtilizar )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				AV15EmpCAEProxNumUtilizar = (int)(AV15EmpCAEProxNumUtilizar+1) ;
				pr_default.readNext(0);
			}
			// Reached whether the loop broke early or ran out of rows.
			pr_default.close(0);
			// If every number through the end is taken, the candidate ends one past it (range end
			// 100 gives 101) and is reported as 0.
			if ( AV15EmpCAEProxNumUtilizar > AV14EmpCAENroFim )
			{
				AV15EmpCAEProxNumUtilizar = 0 ;
			}
			// Closes connections only for a standalone instance and ends the procedure.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates one-element arrays, one per selected column. The provider passes them as buf to
		/// getResults, which overwrites element 0 on each fetch, and the loop reads them from
		/// there.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00AI2_A28CFENumero = new int[1] ;
			P00AI2_A27CFESerie = new String[] {""} ;
			P00AI2_A26CFEtipo = new short[1] ;
			P00AI2_A446CFEEmpRuc = new String[] {""} ;
			P00AI2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			pr_default = new DataStoreProvider(context, new pcae012__default(),
				new Object[][] {
					new Object[] {
					P00AI2_A28CFENumero, P00AI2_A27CFESerie, P00AI2_A26CFEtipo, P00AI2_A446CFEEmpRuc, P00AI2_A1EmpCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13CFETipo ;
		private short A26CFEtipo ;
		private int AV10CFENumero ;
		private int AV17EmpCAENroIni ;
		private int AV14EmpCAENroFim ;
		/// <summary>
		/// Holds the search candidate during the loop and the final result; 0 means no free number
		/// in range.
		/// </summary>
		private int AV15EmpCAEProxNumUtilizar ;
		private int A28CFENumero ;
		private int OV15EmpCAEProxNumUtilizar ;
		private long AV9CAESeq ;
		private long AV19FxaCodigo ;
		private long A1EmpCodigo ;
		private string AV18EmpRUC ;
		private string scmdbuf ;
		private string A446CFEEmpRuc ;
		private string AV12CFESerie ;
		private string A27CFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00AI2_A28CFENumero ;
		private string[] P00AI2_A27CFESerie ;
		private short[] P00AI2_A26CFEtipo ;
		private string[] P00AI2_A446CFEEmpRuc ;
		private long[] P00AI2_A1EmpCodigo ;
		private int aP8_EmpCAEProxNumUtilizar ;
	}

	public class pcae012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00AI2;
				 // The order and types here match the positions in setParameters and in the
				 // execute argument array: RUC, type, series, candidate, range end.
				 prmP00AI2 = new Object[] {
				new Object[] {"@AV18EmpRUC",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13CFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV12CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV15EmpCAEProxNumUtilizar",SqlDbType.Int,7,0} ,
				new Object[] {"@AV14EmpCAENroFim",SqlDbType.Int,7,0}
				};
				// NOLOCK reads without taking shared locks, so rows from inserts not yet committed
				// can be seen and treated as taken.
				def= new CursorDef[] {
					new CursorDef("P00AI2", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE ([CFEEmpRuc] = @AV18EmpRUC and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV12CFESerie and [CFENumero] >= @AV15EmpCAEProxNumUtilizar) AND ([CFENumero] <= @AV14EmpCAENroFim) ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AI2, 100,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions follow the SELECT list; the RUC is read at fixed width 12,
				// matching its Char(12) parameter.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((long[]) buf[4])[0] = rslt.getLong(5);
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
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (int)parms[4]);
					return;
			}
		}

	}

}
