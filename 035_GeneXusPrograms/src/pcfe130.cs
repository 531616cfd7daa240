/*
 * For one company identifier (RUC), this procedure finds report rows in TRPT001 and hands each one
 * to pcfe129, counting how many it passed on. ExecutePrivate first calls S111 to read the logging
 * flag, then asks pnuc172 whether the task is active. If it is, it builds a date window from the
 * reference date that pnuc140 returns. It then walks two cursors: every status-7 row for the RUC,
 * then status 1, 2 or 5 rows whose signature date falls in the window. S121 writes a log entry at
 * each step when logging is on, and the count is returned to the caller.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
namespace GeneXus.Programs
{
	/// <summary>
	/// Instance fields hold all state between ExecutePrivate, S111 and S121, so a run's variables
	/// live here rather than in locals.
	/// </summary>
	public class pcfe130 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain is set so that cleanup also
		/// closes the connections this instance opened.
		/// </summary>
		public pcfe130( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe130( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs synchronously: it stores the inputs, resets the count, allocates buffers and
		/// cursors in initialize, then runs ExecutePrivate and copies the count out.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_qtmesesRetroativos ,
							 out short aP2_CountReportes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV28qtmesesRetroativos = aP1_qtmesesRetroativos;
			this.AV9CountReportes = 0 ;
			initialize();
			ExecutePrivate();
			aP2_CountReportes=this.AV9CountReportes;
		}

		/// <summary>
		/// Wraps execute for callers that want the count as a return value; the out slot is a field
		/// that is only written here.
		/// </summary>
		public short executeUdp( string aP0_EmpRuc ,
								 short aP1_qtmesesRetroativos )
		{
			execute(aP0_EmpRuc, aP1_qtmesesRetroativos, out aP2_CountReportes);
			return AV9CountReportes ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate directly;
		/// the out value is read as soon as that call returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_qtmesesRetroativos ,
								   out short aP2_CountReportes )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV28qtmesesRetroativos = aP1_qtmesesRetroativos;
			this.AV9CountReportes = 0 ;
			SubmitImpl();
			aP2_CountReportes=this.AV9CountReportes;
		}

		protected override void ExecutePrivate( )
		{
			AV9CountReportes = 0 ;
			// S111 must run first, because S121 relies on the flag S111 reads to decide whether to
			// log.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// When pnuc172 returns "I" for this RUC and the value 13, one entry is logged and no
			// report is processed, so the count stays 0.
			if ( StringUtil.StrCmp(new pnuc172(context).executeUdp( AV8EmpRuc,  13), "I") == 0 )
			{
				AV24ErroCode = 0;
				AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ; Tarefa Inativa";
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				cleanup();
			}
			else
			{
				// The reference date comes from pnuc140 and has its time part removed, so both
				// window bounds are midnight dates.
				GXt_dtime1 = DateTimeUtil.ResetTime( AV10AuxDate) ;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV10AuxDate = DateTimeUtil.ResetTime( GXt_dtime1) ;
				// A zero month count falls back to six months. The start is always the first day
				// of a month: a reference date of 15 August with 0 months gives 1 February, and
				// with 2 months gives 1 June.
				if ( 0 == AV28qtmesesRetroativos )
				{
					AV11AuxDateInicial = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.AddMth( AV10AuxDate, -6)), DateTimeUtil.Month( DateTimeUtil.AddMth( AV10AuxDate, -6)), 1);
				}
				else
				{
					// The count is negated because AddMth moves backward only for negative values.
					AV29auxQtmesesRetroativos = (short)(AV28qtmesesRetroativos*-1);
					AV11AuxDateInicial = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.AddMth( AV10AuxDate, AV29auxQtmesesRetroativos)), DateTimeUtil.Month( DateTimeUtil.AddMth( AV10AuxDate, AV29auxQtmesesRetroativos)), 1);
				}
				// The end of the window is three days before the reference date; from 15 August it
				// is 12 August.
				AV12AuxDateFinal = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.DAdd( AV10AuxDate, -3)), DateTimeUtil.Month( DateTimeUtil.DAdd( AV10AuxDate, -3)), DateTimeUtil.Day( DateTimeUtil.DAdd( AV10AuxDate, -3)));
				AV24ErroCode = 0;
				AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ; Data Inicial" + context.localUtil.DToC( AV11AuxDateInicial, 2, "/") + " ; Data Final" + context.localUtil.DToC( AV12AuxDateFinal, 2, "/");
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Using cursor P00LM2 */
				pr_default.execute(0, new Object[] {AV8EmpRuc});
				// A status of 101 means no more rows. This first pass takes every status-7 row for
				// the RUC, with no date window.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A393RptStatus = P00LM2_A393RptStatus[0];
					A388RptRucEmi = P00LM2_A388RptRucEmi[0];
					A389RptDtaAssinatura = P00LM2_A389RptDtaAssinatura[0];
					A390RptSeq = P00LM2_A390RptSeq[0];
					AV24ErroCode = 0;
					AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ;Rep Importados- ReptSeq " + StringUtil.Str( (decimal)(A390RptSeq), 5, 0) + " ;Dt. Assinatura- " + context.localUtil.DToC( A389RptDtaAssinatura, 2, "/");
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					// Each row is passed to pcfe129 as RUC, signature date and sequence, and the
					// count goes up after the call.
					new pcfe129(context ).execute(  AV8EmpRuc,  A389RptDtaAssinatura,  A390RptSeq) ;
					AV9CountReportes = (short)(AV9CountReportes+1);
					if ( AV9CountReportes >= 100000 )
					{
						AV24ErroCode = 0;
						AV26limite = 100000;
						AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ;Limite Tarefa Dia " + StringUtil.Str( (decimal)(AV26limite), 18, 0) + " ;Reportes Consultados- " + StringUtil.Str( (decimal)(AV9CountReportes), 4, 0);
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						if (true) break;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The collection is cleared before it is refilled, and its values 2, 5 and 1
				// become the IN list of the second query.
				AV15EstadoReporteDiarioCollection.Clear();
				AV15EstadoReporteDiarioCollection.Add((int)(2), 0);
				AV15EstadoReporteDiarioCollection.Add((int)(5), 0);
				AV15EstadoReporteDiarioCollection.Add((int)(1), 0);
				// Passes the current values to the dynamic builder for cursor 1;
				// getDynamicStatement reads them by position, so this order must match
				// conditional_P00LM3's parameters.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 A393RptStatus ,
													 AV15EstadoReporteDiarioCollection ,
													 AV8EmpRuc ,
													 AV11AuxDateInicial ,
													 A388RptRucEmi ,
													 A389RptDtaAssinatura ,
													 AV12AuxDateFinal } ,
													 new int[]{
													 2, 8, 8, 8
													 }
				});
				/* Using cursor P00LM3 */
				pr_default.execute(1, new Object[] {AV8EmpRuc, AV11AuxDateInicial, AV12AuxDateFinal});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A393RptStatus = P00LM3_A393RptStatus[0];
					A389RptDtaAssinatura = P00LM3_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00LM3_A388RptRucEmi[0];
					A392RptTmstAssReporte = P00LM3_A392RptTmstAssReporte[0];
					A390RptSeq = P00LM3_A390RptSeq[0];
					// The timestamp is compared with a midnight date. For an end of 12 August, a
					// timestamp of 12 August 09:30 is skipped, while any time on 11 August passes.
					if ( A392RptTmstAssReporte <= AV12AuxDateFinal )
					{
						AV24ErroCode = 0;
						AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ;Outros Status- ReptSeq " + StringUtil.Str( (decimal)(A390RptSeq), 5, 0) + " ;Dt. Assinatura- " + context.localUtil.DToC( A389RptDtaAssinatura, 2, "/") + " ;Estado Reporte- " + StringUtil.Str( (decimal)(A393RptStatus), 1, 0);
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						new pcfe129(context ).execute(  AV8EmpRuc,  A389RptDtaAssinatura,  A390RptSeq) ;
						AV9CountReportes = (short)(AV9CountReportes+1);
						if ( AV9CountReportes >= 100000 )
						{
							AV26limite = 100000;
							AV24ErroCode = 0;
							AV25ErrorDesc = " ;RUC- " + AV8EmpRuc + " ;Limite Tarefa Dia " + StringUtil.Str( (decimal)(AV26limite), 18, 0) + " ;Reportes Consultados- " + StringUtil.Str( (decimal)(AV9CountReportes), 4, 0);
							S121 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
							if (true) break;
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				cleanup();
			}
		}

		/// <summary>
		/// Reads only the first GALRORIO row with ParLogHabilitado = 1. If there is none,
		/// AV23ParLOgHabilitado keeps its earlier value, 0 on a fresh instance, and S121 logs
		/// nothing.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00LM4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2268ParLogHabilitado = P00LM4_A2268ParLogHabilitado[0];
				n2268ParLogHabilitado = P00LM4_n2268ParLogHabilitado[0];
				A224ParCodigo = P00LM4_A224ParCodigo[0];
				AV23ParLOgHabilitado = A2268ParLogHabilitado;
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Callers set AV24ErroCode and AV25ErrorDesc just before calling; plog001 receives them
		/// together with fixed origin 29, code 999999 and the program name.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			if ( AV23ParLOgHabilitado == 1 )
			{
				AV16TipoLog = 1;
				AV17LogOrigem = 29;
				AV21LogCAECodigo = 999999;
				new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  AV21LogCAECodigo,  AV17LogOrigem,  AV24ErroCode,  AV25ErrorDesc,  AV33Pgmname,  AV22LogTipo) ;
			}
			AV16TipoLog = 0;
		}

		/// <summary>
		/// Closes all cursors and, only for an instance that owns its context, the connections,
		/// before exiting.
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
		/// Every cursor gets one-element arrays that the provider overwrites on each fetch. Their
		/// order inside each inner array must match the buf indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			AV25ErrorDesc = "";
			AV10AuxDate = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV11AuxDateInicial = DateTime.MinValue;
			AV12AuxDateFinal = DateTime.MinValue;
			P00LM2_A393RptStatus = new short[1] ;
			P00LM2_A388RptRucEmi = new string[] {""} ;
			P00LM2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LM2_A390RptSeq = new int[1] ;
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			AV15EstadoReporteDiarioCollection = new GxSimpleCollection<short>();
			P00LM3_A393RptStatus = new short[1] ;
			P00LM3_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LM3_A388RptRucEmi = new string[] {""} ;
			P00LM3_A392RptTmstAssReporte = new DateTime[] {DateTime.MinValue} ;
			P00LM3_A390RptSeq = new int[1] ;
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			P00LM4_A2268ParLogHabilitado = new short[1] ;
			P00LM4_n2268ParLogHabilitado = new bool[] {false} ;
			P00LM4_A224ParCodigo = new long[1] ;
			AV33Pgmname = "";
			// The three inner arrays are cursors 0, 1 and 2 in the same order as getCursors, which
			// is how pr_default.execute(n) maps to P00LM2, P00LM3 and P00LM4.
			pr_default = new DataStoreProvider(context, new pcfe130__default(),
				new Object[][] {
					new Object[] {
					P00LM2_A393RptStatus, P00LM2_A388RptRucEmi, P00LM2_A389RptDtaAssinatura, P00LM2_A390RptSeq
					}
					, new Object[] {
					P00LM3_A393RptStatus, P00LM3_A389RptDtaAssinatura, P00LM3_A388RptRucEmi, P00LM3_A392RptTmstAssReporte, P00LM3_A390RptSeq
					}
					, new Object[] {
					P00LM4_A2268ParLogHabilitado, P00LM4_n2268ParLogHabilitado, P00LM4_A224ParCodigo
					}
				}
			);
			AV33Pgmname = "PCFE130";
			AV33Pgmname = "PCFE130";
		}

		private short AV28qtmesesRetroativos ;
		private short AV9CountReportes ;
		private short AV24ErroCode ;
		private short AV29auxQtmesesRetroativos ;
		private short A393RptStatus ;
		private short A2268ParLogHabilitado ;
		/// <summary>
		/// This flag is copied from the parameter row by S111; S121 logs only when it equals 1.
		/// </summary>
		private short AV23ParLOgHabilitado ;
		private short AV16TipoLog ;
		private short AV17LogOrigem ;
		private short AV22LogTipo ;
		private int A390RptSeq ;
		private long AV26limite ;
		private long A224ParCodigo ;
		private long AV21LogCAECodigo ;
		private long AV20EmpCodigo ;
		private string AV8EmpRuc ;
		private string A388RptRucEmi ;
		private string AV33Pgmname ;
		private DateTime GXt_dtime1 ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime AV10AuxDate ;
		private DateTime AV11AuxDateInicial ;
		private DateTime AV12AuxDateFinal ;
		private DateTime A389RptDtaAssinatura ;
		/// <summary>
		/// Reset to false at the start of S111 and S121; ExecutePrivate checks it after each call
		/// to decide whether to close cursors and stop.
		/// </summary>
		private bool returnInSub ;
		private bool n2268ParLogHabilitado ;
		private string AV25ErrorDesc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for P00LM2; ExecutePrivate copies element 0 into the A-prefixed fields
		/// after each read.
		/// </summary>
		private short[] P00LM2_A393RptStatus ;
		private string[] P00LM2_A388RptRucEmi ;
		private DateTime[] P00LM2_A389RptDtaAssinatura ;
		private int[] P00LM2_A390RptSeq ;
		/// <summary>
		/// Holds the status values used for the IN list in the second query.
		/// </summary>
		private GxSimpleCollection<short> AV15EstadoReporteDiarioCollection ;
		private short[] P00LM3_A393RptStatus ;
		private DateTime[] P00LM3_A389RptDtaAssinatura ;
		private string[] P00LM3_A388RptRucEmi ;
		private DateTime[] P00LM3_A392RptTmstAssReporte ;
		private int[] P00LM3_A390RptSeq ;
		private short[] P00LM4_A2268ParLogHabilitado ;
		private bool[] P00LM4_n2268ParLogHabilitado ;
		private long[] P00LM4_A224ParCodigo ;
		private short aP2_CountReportes ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and column mapping for the three cursors that
	/// pcfe130 runs through pr_default.
	/// </summary>
	public class pcfe130__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the second query's text from three AddWhere conditions joined into one WHERE
		/// clause. The IN list is written as literal values from the collection, while the RUC and
		/// the two dates stay as named parameters.
		/// </summary>
		protected Object[] conditional_P00LM3(IGxContext context, short A393RptStatus ,
		GxSimpleCollection<short> AV15EstadoReporteDiarioCollection ,
		string AV8EmpRuc ,
		DateTime AV11AuxDateInicial ,
		string A388RptRucEmi ,
		DateTime A389RptDtaAssinatura ,
		DateTime AV12AuxDateFinal )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3;
			GXv_int3 = new short [3];
			Object[] GXv_Object4;
			GXv_Object4 = new Object [2];
			scmdbuf = "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptTmstAssReporte], [RptSeq] FROM [TRPT001] WITH (NOLOCK)";
			AddWhere(sWhereString,"([RptRucEmi] = @AV8EmpRuc and [RptDtaAssinatura] >= @AV11AuxDateInicial)");
			// For the values 2, 5 and 1 this yields a condition of the form [RptStatus] IN (...)
			// with those three numbers; only the collection argument affects the text.
			AddWhere(sWhereString,"(" + new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV15EstadoReporteDiarioCollection), "[RptStatus] IN (", ")") + ")");
			AddWhere(sWhereString,"([RptDtaAssinatura] <= @AV12AuxDateFinal)");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [RptRucEmi]";
			// The result is a two-element array: the SQL text, then a short array of three
			// elements.
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Only cursor 1 is built here; any other index falls through to the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		IGxContext context ,
		Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
					return conditional_P00LM3(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The array order gives each cursor its index 0, 1 and 2 as used by pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once by the first cursorDefinitions call and then
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00LM2;
				prmP00LM2 = new Object[] {
				new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
				};
				Object[] prmP00LM3;
				prmP00LM3 = new Object[] {
				new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV11AuxDateInicial",GXType.Date,8,0) ,
				new ParDef("@AV12AuxDateFinal",GXType.Date,8,0)
				};
				Object[] prmP00LM4;
				prmP00LM4 = new Object[] {
				};
				// P00LM2 and P00LM3 read 100 rows per fetch. P00LM4 reads one row, since its query
				// is TOP 1.
				def= new CursorDef[] {
						new CursorDef("P00LM2", "SELECT [RptStatus], [RptRucEmi], [RptDtaAssinatura], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8EmpRuc and [RptStatus] = 7 ORDER BY [RptRucEmi], [RptStatus] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LM2,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00LM3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LM3,100, GxCacheFrequency.OFF ,true,false )
						,new CursorDef("P00LM4", "SELECT TOP 1 [ParLogHabilitado], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) WHERE [ParLogHabilitado] = 1 ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LM4,1, GxCacheFrequency.OFF ,false,true )
					};
			}
		}

		/// <summary>
		/// Copies columns by 1-based position into element 0 of each buffer. Cursor 1 reads the
		/// timestamp with getGXDateTime so it keeps its time, and cursor 2 also records whether the
		/// flag column was null.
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
						((int[]) buf[3])[0] = rslt.getInt(4);
						break;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						break;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						break;
			}
		}

		/// <summary>
		/// Parameter binding is left entirely to the base class, which uses the ParDef lists from
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
