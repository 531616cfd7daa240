/*
 * Runs the received-CFE query for one company over an eight-day window and passes the result to
 * pcfe150. The window's last day comes from the last-execution time on the TNUC022 row with task
 * type 15, read through cursor P00OC2 from pcfe135__default. When that read leaves
 * DateTime.MinValue, pnuc140 supplies the date instead. The window runs from midnight seven days
 * earlier to 23:59:59 on that day, and pcfe134 is called with every other filter empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe135 : GXProcedure {
		/// <summary>
		/// Stand-alone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public pcfe135( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use on the caller's context; connections stay open for the caller.
		/// </summary>
		public pcfe135( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRUC )
		{
			this.AV8EmpRUC = aP0_EmpRUC;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_EmpRUC )
		{
			this.AV8EmpRUC = aP0_EmpRUC;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Starting at DateTime.MinValue lets the later check detect that no row was read.
			AV64DateTime = DateTime.MinValue;
			/* Using cursor P00OC2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor, and the break limits the loop to at most one
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A860TarTipo = P00OC2_A860TarTipo[0];
				A863TarUltExecucao = P00OC2_A863TarUltExecucao[0];
				// The null flag is read but not tested; only the MinValue check below decides
				// whether pnuc140 is called.
				n863TarUltExecucao = P00OC2_n863TarUltExecucao[0];
				A859TarEmpCodigo = P00OC2_A859TarEmpCodigo[0];
				AV64DateTime = A863TarUltExecucao;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( DateTime.MinValue == AV64DateTime )
			{
				GXt_dtime1 = AV64DateTime;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
				AV64DateTime = GXt_dtime1;
			}
			// Example: a last execution at 14:30 on day D gives FechaIni D-7 at 00:00:00 and
			// FechaFin D at 23:59:59, eight calendar days.
			AV65AuxDate = DateTimeUtil.ResetTime( AV64DateTime);
			AV66FechaIni = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV65AuxDate, -7));
			AV67FechaFin = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV64DateTime)), (short)(DateTimeUtil.Month( AV64DateTime)), (short)(DateTimeUtil.Day( AV64DateTime)), 23, 59, 59);
			// pcfe134 hands back its own result object through the out argument, and that object
			// replaces this one.
			AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Clear();
			GXt_SdtSDTACKConsultaCFERecibidos2 = AV10SDTACKConsultaCFERecibidos;
			// Empty issuer and series plus zero type and number produce empty or zero elements, so
			// only the two dates narrow the query.
			new pcfe134(context ).execute(  AV8EmpRUC,  "",  0,  "",  0,  AV66FechaIni,  AV67FechaFin, out  GXt_SdtSDTACKConsultaCFERecibidos2) ;
			AV10SDTACKConsultaCFERecibidos = GXt_SdtSDTACKConsultaCFERecibidos2;
			// pcfe150 receives the RUC and the parsed reply, which stays empty when pcfe134 got an
			// error code or could not parse the reply.
			new GeneXus.Programs.pcfe150(context ).execute(  AV8EmpRUC,  AV10SDTACKConsultaCFERecibidos) ;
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

		public override void initialize( )
		{
			AV64DateTime = DateTime.MinValue;
			P00OC2_A860TarTipo = new short[1] ;
			P00OC2_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			P00OC2_n863TarUltExecucao = new bool[] {false} ;
			P00OC2_A859TarEmpCodigo = new long[1] ;
			A863TarUltExecucao = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV65AuxDate = DateTime.MinValue;
			AV66FechaIni = DateTime.MinValue;
			AV67FechaFin = DateTime.MinValue;
			AV10SDTACKConsultaCFERecibidos = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_SdtSDTACKConsultaCFERecibidos2 = new SdtSDTACKConsultaCFERecibidos(context);
			// Binds the single cursor's output buffers, in column order, to the P00OC2 arrays that
			// ExecutePrivate reads.
			pr_default = new DataStoreProvider(context, new pcfe135__default(),
					new Object[][] {
						new Object[] {
						P00OC2_A860TarTipo, P00OC2_A863TarUltExecucao, P00OC2_n863TarUltExecucao, P00OC2_A859TarEmpCodigo
						}
					} );
		}

		private short A860TarTipo ;
		private long A859TarEmpCodigo ;
		private string AV8EmpRUC ;
		private DateTime AV64DateTime ;
		private DateTime A863TarUltExecucao ;
		private DateTime GXt_dtime1 ;
		private DateTime AV66FechaIni ;
		private DateTime AV67FechaFin ;
		private DateTime AV65AuxDate ;
		private bool n863TarUltExecucao ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00OC2_A860TarTipo ;
		private DateTime[] P00OC2_A863TarUltExecucao ;
		private bool[] P00OC2_n863TarUltExecucao ;
		private long[] P00OC2_A859TarEmpCodigo ;
		private SdtSDTACKConsultaCFERecibidos AV10SDTACKConsultaCFERecibidos ;
		private SdtSDTACKConsultaCFERecibidos GXt_SdtSDTACKConsultaCFERecibidos2 ;
	}

	/// <summary>
	/// Supplies the SQL text and the row-to-buffer mapping for cursor P00OC2.
	/// </summary>
	public class pcfe135__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static, built once on first use and then shared by all
			// instances.
			if ( def == null )
			{
				Object[] prmP00OC2;
				prmP00OC2 = new Object[] {
				};
				// There is no company filter, so among rows with TarTipo 15 the one with the
				// lowest TarEmpCodigo is taken. NOLOCK lets SQL Server read without shared locks,
				// so uncommitted data can be returned.
				def= new CursorDef[] {
					 new CursorDef("P00OC2", "SELECT TOP 1 [TarTipo], [TarUltExecucao], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 15 ORDER BY [TarEmpCodigo], [TarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OC2, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
														 IFieldGetter rslt ,
														 Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 fill buffers 0, 1 and 3, and buffer 2 records whether column
					// 2 was null.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					 break;
			}
		}

	}

}
