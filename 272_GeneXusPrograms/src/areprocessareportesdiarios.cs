/*
 * Reprocesses daily reports in the database for one company code or for every company whose status
 * is in a fixed list, as long as an initial status check returns 1. ExecutePrivate picks the
 * companies and calls plic023 for each one; the first authorized code for a RUC then runs S111.
 * S111 uses S121 to collect report dates in a date range, then for each date logs through S141,
 * calls prpt001 and runs S131 on that date's rows. Cursor results come through the helper class at
 * the end, which builds the SQL text and copies each row into the one-element arrays that
 * initialize registers. The subroutines share state through instance fields such as AV18EmpRUC,
 * AV14Data, AV20ErrorCode and AV21ErrorDsc.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class areprocessareportesdiarios : GXProcedure
	{
		/// <summary>
		/// Runs as its own program: the parameterless constructor owns the context, so cleanup also
		/// closes the connections.
		/// </summary>
		public static int Main( string[] args )
		{
			return new areprocessareportesdiarios().MainImpl( args ) ;
		}

		public int executeCmdLine( string[] args )
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Positional arguments are company code, start date and end date; any missing one becomes
		/// 0 or "". For example, args {"15"} gives code 15 and empty dates, which S121 later
		/// replaces with its defaults.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			long aP0_EmpCodigo ;
			string aP1_pIniDate = new string(' ',0) ;
			string aP2_pFinDate = new string(' ',0) ;
			if ( 0 < args.Length )
			{
				// Parsed with "." as the decimal separator, then truncated to long.
				aP0_EmpCodigo = (long)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_EmpCodigo = 0;
			}
			if ( 1 < args.Length )
			{
				aP1_pIniDate = args[1];
			}
			else
			{
				aP1_pIniDate = "";
			}
			if ( 2 < args.Length )
			{
				aP2_pFinDate = args[2];
			}
			else
			{
				aP2_pFinDate = "";
			}
			execute(aP0_EmpCodigo, aP1_pIniDate, aP2_pFinDate);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Creates and owns a fresh context, loads the data stores and sets IsMain, which makes
		/// cleanup close the connections.
		/// </summary>
		public areprocessareportesdiarios( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public areprocessareportesdiarios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the parameters before initialize, because initialize resets only working fields
		/// and buffers and does not touch these three.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_pIniDate ,
							 string aP2_pFinDate )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV42pIniDate = aP1_pIniDate;
			this.AV43pFinDate = aP2_pFinDate;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Sets the same fields as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_pIniDate ,
								   string aP2_pFinDate )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV42pIniDate = aP1_pIniDate;
			this.AV43pFinDate = aP2_pFinDate;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// The status is passed through the GXt_int1 temporary because the call takes an
				// out argument; only the value 1 lets processing go ahead.
				GXt_int1 = AV33StatusDGI;
				new pnuc255(context ).execute( out  GXt_int1) ;
				AV33StatusDGI = GXt_int1;
				if ( AV33StatusDGI == 1 )
				{
					// Builds the IN list used by both company queries: Clear, then two Adds, gives
					// the statuses 1 and 2.
					AV34StatusEmpresa.Clear();
					AV34StatusEmpresa.Add(1, 0);
					AV34StatusEmpresa.Add(2, 0);
					// A code of 0, whether passed in or defaulted from a missing argument, selects
					// the all-companies branch.
					if ( (0==AV17EmpCodigo) )
					{
						// Cursor 0 has dynamic SQL, so dynParam must come before execute;
						// getDynamicStatement then builds the text from these values.
						pr_default.dynParam(0, new Object[]{ new Object[]{
															 A1286EmpStatus ,
															 AV34StatusEmpresa } ,
															 new int[]{
															 2
															 }
															 });
						/* Using cursor P01HK2 */
						pr_default.execute(0);
						// Reads rows until the cursor status reaches 101, the value every loop
						// here treats as the end of the rows.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1286EmpStatus = P01HK2_A1286EmpStatus[0];
							A156EmpRuc = P01HK2_A156EmpRuc[0];
							AV18EmpRUC = A156EmpRuc;
							/* Using cursor P01HK3 */
							pr_default.execute(1, new Object[] {AV18EmpRUC});
							// Walks the company codes that share this RUC. The break after S111
							// means at most one authorized code per RUC is processed.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A156EmpRuc = P01HK3_A156EmpRuc[0];
								A1EmpCodigo = P01HK3_A1EmpCodigo[0];
								new plic023(context ).execute(  A1EmpCodigo, out  AV8Autorizado, out  AV20ErrorCode, out  AV21ErrorDsc) ;
								if ( StringUtil.StrCmp(AV8Autorizado, "S") == 0 )
								{
									/* Execute user subroutine: 'PROCESSA' */
									S111 ();
									// If a subroutine asks to stop, the open inner cursor is
									// closed first and cleanup ends the run.
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										if (true) return;
									}
									break;
								}
								pr_default.readNext(1);
							}
							pr_default.close(1);
							pr_default.readNext(0);
						}
						pr_default.close(0);
					}
					else
					{
						// The specific-company branch uses the dynamic join cursor, filtered by
						// the given code and the status list.
						pr_default.dynParam(2, new Object[]{ new Object[]{
															 A1286EmpStatus ,
															 AV34StatusEmpresa ,
															 AV17EmpCodigo ,
															 A1EmpCodigo } ,
															 new int[]{
															 2, 4, 4
															 }
															 });
						/* Using cursor P01HK4 */
						pr_default.execute(2, new Object[] {AV17EmpCodigo});
						// The query is TOP 1 and the loop body ends with an unconditional break,
						// so at most one row is handled.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1286EmpStatus = P01HK4_A1286EmpStatus[0];
							A1EmpCodigo = P01HK4_A1EmpCodigo[0];
							A1285EmpSucStatus = P01HK4_A1285EmpSucStatus[0];
							A156EmpRuc = P01HK4_A156EmpRuc[0];
							A1286EmpStatus = P01HK4_A1286EmpStatus[0];
							AV18EmpRUC = A156EmpRuc;
							// Authorization is checked for the code that was passed in, not for
							// the code read from the row.
							new plic023(context ).execute(  AV17EmpCodigo, out  AV8Autorizado, out  AV20ErrorCode, out  AV21ErrorDsc) ;
							if ( StringUtil.StrCmp(AV8Autorizado, "S") == 0 )
							{
								/* Execute user subroutine: 'PROCESSA' */
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(2);
									cleanup();
									if (true) return;
								}
							}
							break;
						}
						pr_default.close(2);
					}
				}
				else
				{
					// If the status check fails, error 99 is turned into text by pnuc020,
					// formatted and logged through S151 with log type 3.
					AV20ErrorCode = 99;
					GXt_char2 = AV21ErrorDsc;
					new pnuc020(context ).execute(  AV20ErrorCode, out  GXt_char2) ;
					AV21ErrorDsc = GXt_char2;
					AV21ErrorDsc = StringUtil.Format( AV21ErrorDsc, AV37TipoTarefaStr, "", "", "", "", "", "", "", "");
					AV36TipoLog = 3;
					/* Execute user subroutine: 'LOGACAOG002' */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			catch ( Exception ex )
			{
				// Any exception in the main flow is logged as error 98, with the exception text as
				// the second format argument and log type 1.
				AV10auxErrorDsc = ex.ToString();
				AV20ErrorCode = 98;
				GXt_char2 = AV21ErrorDsc;
				new pnuc020(context ).execute(  AV20ErrorCode, out  GXt_char2) ;
				AV21ErrorDsc = GXt_char2;
				AV21ErrorDsc = StringUtil.Format( AV21ErrorDsc, AV37TipoTarefaStr, AV10auxErrorDsc, "", "", "", "", "", "", "");
				AV36TipoLog = 1;
				// Logging is wrapped in its own try, so a failure while logging shows the message
				// on the status line instead of being thrown.
				try
				{
					/* Execute user subroutine: 'LOGACAOG002' */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				catch ( Exception )
				{
					context.StatusMessage( AV21ErrorDsc );
				}
			}
			// The count comes from AV40CollectionData, which S121 clears on each call, so it only
			// reflects the dates gathered in the last S111 run.
			context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV40CollectionData.Count), 9, 0)) + " Reportes en gestión fueron reprocesados" );
			cleanup();
		}

		/// <summary>
		/// Handles one company RUC: collects the dates, then for each date logs, calls prpt001 with
		/// the RUC, the date, the program name and 1, and runs S131.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESSA' Routine */
			returnInSub = false;
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Uses a 1-based index because GetDatetime on the collection is read from position 1
			// up to Count.
			AV47GXV1 = 1;
			while ( AV47GXV1 <= AV40CollectionData.Count )
			{
				AV14Data = AV40CollectionData.GetDatetime(AV47GXV1);
				/* Execute user subroutine: 'LOGACAOL003' */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// prpt001 fills AV30RptSeq and the error fields, which the S141 log call for the
				// next date would otherwise pick up.
				new prpt001(context ).execute(  AV18EmpRUC,  AV14Data,  AV48Pgmname,  1L, out  AV30RptSeq, out  AV31RptStatus, out  AV20ErrorCode, out  AV21ErrorDsc) ;
				/* Execute user subroutine: 'PRPT006' */
				S131 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Resets the sequence so the next date's S141 log is written with sequence 0.
				AV30RptSeq = 0;
				AV47GXV1 = (int)(AV47GXV1+1);
			}
		}

		/// <summary>
		/// Fills AV40CollectionData with the report dates for AV18EmpRUC. Empty or unparsable
		/// bounds fall back to defaults: the start to a fixed date, the end to the date-only value
		/// returned by pnuc140.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			// CToD yields DateTime.MinValue for an empty or invalid string, and the check that
			// follows relies on that.
			AV39iniDate = context.localUtil.CToD( AV42pIniDate, 2);
			if ( (DateTime.MinValue==AV39iniDate) )
			{
				AV39iniDate = context.localUtil.YMDToD( 2022, 10, 31);
			}
			AV41finDate = context.localUtil.CToD( AV43pFinDate, 2);
			if ( (DateTime.MinValue==AV41finDate) )
			{
				GXt_dtime3 = DateTimeUtil.ResetTime(AV41finDate);
				new pnuc140(context ).execute( out  GXt_dtime3) ;
				AV41finDate = DateTimeUtil.ResetTime(GXt_dtime3);
			}
			AV40CollectionData.Clear();
			/* Using cursor P01HK5 */
			pr_default.execute(3, new Object[] {AV18EmpRUC, AV41finDate, AV39iniDate});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A389RptDtaAssinatura = P01HK5_A389RptDtaAssinatura[0];
				A393RptStatus = P01HK5_A393RptStatus[0];
				A388RptRucEmi = P01HK5_A388RptRucEmi[0];
				A390RptSeq = P01HK5_A390RptSeq[0];
				AV40CollectionData.Add(A389RptDtaAssinatura, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// For AV18EmpRUC and AV14Data, calls prpt006 on every report row with status 1. If there
		/// are no such rows, it logs error 402 with the date appended.
		/// </summary>
		protected void S131( )
		{
			/* 'PRPT006' Routine */
			returnInSub = false;
			AV26RetStatusReporte = 0;
			AV12AuxRptStatus = 0;
			AV12AuxRptStatus = 1;
			// AV50GXLvl103 becomes 1 once the cursor returns any row; it is the only sign that the
			// query found something.
			AV50GXLvl103 = 0;
			/* Using cursor P01HK6 */
			pr_default.execute(4, new Object[] {AV18EmpRUC, AV14Data, AV12AuxRptStatus});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A393RptStatus = P01HK6_A393RptStatus[0];
				A389RptDtaAssinatura = P01HK6_A389RptDtaAssinatura[0];
				A388RptRucEmi = P01HK6_A388RptRucEmi[0];
				A390RptSeq = P01HK6_A390RptSeq[0];
				A439RptRepCodigo = P01HK6_A439RptRepCodigo[0];
				n439RptRepCodigo = P01HK6_n439RptRepCodigo[0];
				AV50GXLvl103 = 1;
				// The return status and error flag from prpt006 are overwritten on each row and
				// are not checked in this routine.
				new prpt006(context ).execute(  0,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out  AV26RetStatusReporte, out  AV22isError, out  AV21ErrorDsc) ;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			if ( AV50GXLvl103 == 0 )
			{
				AV20ErrorCode = 402;
				GXt_char2 = AV21ErrorDsc;
				new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_char2) ;
				// The date is shown in the 99/99/9999 mask in square brackets after the text from
				// pcfe025. For example, error text "X" gives "X [Fecha: ...]".
				AV21ErrorDsc = GXt_char2 + " [Fecha: " + StringUtil.Trim( context.localUtil.Format( AV14Data, "99/99/9999")) + "]";
				AV36TipoLog = 2;
				/* Execute user subroutine: 'LOGACAOL003' */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Writes a per-date log entry from the current shared fields; the log type and error
		/// values are whatever the last step left in them.
		/// </summary>
		protected void S141( )
		{
			/* 'LOGACAOL003' Routine */
			returnInSub = false;
			new prpt012(context ).execute(  AV18EmpRUC,  AV14Data,  AV30RptSeq,  AV48Pgmname,  AV36TipoLog,  4,  AV20ErrorCode,  AV21ErrorDsc,  "",  "",  "",  1) ;
		}

		/// <summary>
		/// Writes a general log entry for the company; it is used only when the status check fails
		/// or an exception occurs.
		/// </summary>
		protected void S151( )
		{
			/* 'LOGACAOG002' Routine */
			returnInSub = false;
			new plog002(context ).execute(  AV18EmpRUC,  4,  AV20ErrorCode,  AV21ErrorDsc,  AV48Pgmname,  AV36TipoLog) ;
		}

		/// <summary>
		/// Called on every exit path. It closes the cursors, closes connections only when this
		/// instance owns the context, and then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV34StatusEmpresa = new GxSimpleCollection<short>();
			// Each buffer holds one element that getResults overwrites for every row read; the
			// order of the arrays must match the column order in getResults.
			P01HK2_A1286EmpStatus = new short[1] ;
			P01HK2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV18EmpRUC = "";
			P01HK3_A156EmpRuc = new string[] {""} ;
			P01HK3_A1EmpCodigo = new long[1] ;
			AV8Autorizado = "";
			AV21ErrorDsc = "";
			P01HK4_A1286EmpStatus = new short[1] ;
			P01HK4_A1EmpCodigo = new long[1] ;
			P01HK4_A1285EmpSucStatus = new short[1] ;
			P01HK4_A156EmpRuc = new string[] {""} ;
			AV37TipoTarefaStr = "";
			AV10auxErrorDsc = "";
			AV40CollectionData = new GxSimpleCollection<DateTime>();
			AV14Data = DateTime.MinValue;
			AV48Pgmname = "";
			AV39iniDate = DateTime.MinValue;
			AV41finDate = DateTime.MinValue;
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			P01HK5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01HK5_A393RptStatus = new short[1] ;
			P01HK5_A388RptRucEmi = new string[] {""} ;
			P01HK5_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			P01HK6_A393RptStatus = new short[1] ;
			P01HK6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01HK6_A388RptRucEmi = new string[] {""} ;
			P01HK6_A390RptSeq = new int[1] ;
			P01HK6_A439RptRepCodigo = new long[1] ;
			P01HK6_n439RptRepCodigo = new bool[] {false} ;
			GXt_char2 = "";
			// The buffer groups are listed in cursor index order 0 to 4, which matches cursors
			// P01HK2 to P01HK6 in cursorDefinitions.
			this.pr_default = new DataStoreProvider(context, new areprocessareportesdiarios__default(),
				new Object[][] {
					new Object[] {
					P01HK2_A1286EmpStatus, P01HK2_A156EmpRuc
					}
					, new Object[] {
					P01HK3_A156EmpRuc, P01HK3_A1EmpCodigo
					}
					, new Object[] {
					P01HK4_A1286EmpStatus, P01HK4_A1EmpCodigo, P01HK4_A1285EmpSucStatus, P01HK4_A156EmpRuc
					}
					, new Object[] {
					P01HK5_A389RptDtaAssinatura, P01HK5_A393RptStatus, P01HK5_A388RptRucEmi, P01HK5_A390RptSeq
					}
					, new Object[] {
					P01HK6_A393RptStatus, P01HK6_A389RptDtaAssinatura, P01HK6_A388RptRucEmi, P01HK6_A390RptSeq, P01HK6_A439RptRepCodigo, P01HK6_n439RptRepCodigo
					}
				}
			);
			AV48Pgmname = "AReprocessaReportesDiarios";
			AV48Pgmname = "AReprocessaReportesDiarios";
		}

		private short AV33StatusDGI ;
		private short GXt_int1 ;
		private short A1286EmpStatus ;
		private short AV20ErrorCode ;
		private short A1285EmpSucStatus ;
		private short AV36TipoLog ;
		private short AV31RptStatus ;
		private short A393RptStatus ;
		private short AV26RetStatusReporte ;
		private short AV12AuxRptStatus ;
		/// <summary>
		/// Flag set by S131 when its cursor returns at least one row.
		/// </summary>
		private short AV50GXLvl103 ;
		private int AV47GXV1 ;
		private int AV30RptSeq ;
		private int A390RptSeq ;
		private long AV17EmpCodigo ;
		private long A1EmpCodigo ;
		private long A439RptRepCodigo ;
		private string A156EmpRuc ;
		private string AV18EmpRUC ;
		private string AV48Pgmname ;
		private string A388RptRucEmi ;
		private string GXt_char2 ;
		private DateTime GXt_dtime3 ;
		private DateTime AV14Data ;
		private DateTime AV39iniDate ;
		private DateTime AV41finDate ;
		private DateTime A389RptDtaAssinatura ;
		/// <summary>
		/// Reset on entry to each subroutine and checked after each call, so a stop request can
		/// unwind back to ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool n439RptRepCodigo ;
		private bool AV22isError ;
		private string AV42pIniDate ;
		private string AV43pFinDate ;
		private string AV8Autorizado ;
		private string AV21ErrorDsc ;
		private string AV37TipoTarefaStr ;
		private string AV10auxErrorDsc ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GxSimpleCollection<short> AV34StatusEmpresa ;
		private IDataStoreProvider pr_default ;
		private short[] P01HK2_A1286EmpStatus ;
		private string[] P01HK2_A156EmpRuc ;
		private string[] P01HK3_A156EmpRuc ;
		private long[] P01HK3_A1EmpCodigo ;
		private short[] P01HK4_A1286EmpStatus ;
		private long[] P01HK4_A1EmpCodigo ;
		private short[] P01HK4_A1285EmpSucStatus ;
		private string[] P01HK4_A156EmpRuc ;
		/// <summary>
		/// Report dates for the current RUC, refilled by S121 and read by index in S111.
		/// </summary>
		private GxSimpleCollection<DateTime> AV40CollectionData ;
		private DateTime[] P01HK5_A389RptDtaAssinatura ;
		private short[] P01HK5_A393RptStatus ;
		private string[] P01HK5_A388RptRucEmi ;
		private int[] P01HK5_A390RptSeq ;
		private short[] P01HK6_A393RptStatus ;
		private DateTime[] P01HK6_A389RptDtaAssinatura ;
		private string[] P01HK6_A388RptRucEmi ;
		private int[] P01HK6_A390RptSeq ;
		private long[] P01HK6_A439RptRepCodigo ;
		private bool[] P01HK6_n439RptRepCodigo ;
	}

	/// <summary>
	/// Supplies the SQL, parameter definitions and row mapping for the five cursors used by the
	/// procedure.
	/// </summary>
	public class areprocessareportesdiarios__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		/// <summary>
		/// Builds the company-RUC query with an IN list made from the status collection, because
		/// the list length is only known at run time.
		/// </summary>
		protected Object[] conditional_P01HK2( IGxContext context ,
												short A1286EmpStatus ,
												GxSimpleCollection<short> AV34StatusEmpresa )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string scmdbuf;
			 Object[] GXv_Object2;
			 GXv_Object2 = new Object[2];
			 scmdbuf = "SELECT [EmpStatus], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK)";
			 AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV34StatusEmpresa, "[EmpStatus] IN (", ")") + ")");
			 scmdbuf += sWhereString;
			 scmdbuf += " ORDER BY [EmpRuc]";
			 GXv_Object2[0] = scmdbuf;
			 return GXv_Object2 ;
		}

		/// <summary>
		/// Joins companies to their RUC rows, filtered by the given code and the status list. The
		/// code stays a named parameter bound from prmP01HK4.
		/// </summary>
		protected Object[] conditional_P01HK4( IGxContext context ,
												short A1286EmpStatus ,
												GxSimpleCollection<short> AV34StatusEmpresa ,
												long AV17EmpCodigo ,
												long A1EmpCodigo )
		{
			 System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			 string scmdbuf;
			 short[] GXv_int3;
			 GXv_int3 = new short[1];
			 Object[] GXv_Object4;
			 GXv_Object4 = new Object[2];
			 scmdbuf = "SELECT TOP 1 T2.[EmpStatus], T1.[EmpCodigo], T1.[EmpSucStatus], T1.[EmpRuc] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc])";
			 AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV17EmpCodigo)");
			 AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList( AV34StatusEmpresa, "T2.[EmpStatus] IN (", ")") + ")");
			 scmdbuf += sWhereString;
			 scmdbuf += " ORDER BY T1.[EmpCodigo]";
			 GXv_Object4[0] = scmdbuf;
			 GXv_Object4[1] = GXv_int3;
			 return GXv_Object4 ;
		}

		/// <summary>
		/// Only cursors 0 and 2 have SQL built at run time; the others fall through to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P01HK2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] );
					case 2 :
						return conditional_P01HK4(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns cursors in the same order as def, so a cursor's index is its position in this
		/// array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		private void cursorDefinitions( )
		{
			// Definitions are built once into a static array that all instances share. P01HK2 and
			// P01HK4 carry the placeholder "scmdbuf", which is replaced by the dynamic text.
			if ( def == null )
			{
				 Object[] prmP01HK2;
				 prmP01HK2 = new Object[] {
				 };
				 Object[] prmP01HK3;
				 prmP01HK3 = new Object[] {
				new ParDef("@AV18EmpRUC",GXType.NVarChar,12,0)
				};
				 Object[] prmP01HK5;
				 prmP01HK5 = new Object[] {
				new ParDef("@AV18EmpRUC",GXType.NVarChar,12,0) ,
				new ParDef("@AV41finDate",GXType.Date,8,0) ,
				new ParDef("@AV39iniDate",GXType.Date,8,0)
				};
				 Object[] prmP01HK6;
				 prmP01HK6 = new Object[] {
				new ParDef("@AV18EmpRUC",GXType.NVarChar,12,0) ,
				new ParDef("@AV14Data",GXType.Date,8,0) ,
				new ParDef("@AV12AuxRptStatus",GXType.Int16,1,0)
				};
				 Object[] prmP01HK4;
				 prmP01HK4 = new Object[] {
				new ParDef("@AV17EmpCodigo",GXType.Decimal,10,0)
				};
				 def= new CursorDef[] {
					new CursorDef("P01HK2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HK2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01HK3", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV18EmpRUC ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HK3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01HK4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HK4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01HK5", "SELECT [RptDtaAssinatura], [RptStatus], [RptRucEmi], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV18EmpRUC and [RptStatus] = 5 and [RptDtaAssinatura] <= @AV41finDate) AND ([RptDtaAssinatura] >= @AV39iniDate) ORDER BY [RptRucEmi] DESC, [RptStatus] DESC, [RptDtaAssinatura] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HK5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01HK6", "SELECT [RptStatus], [RptDtaAssinatura], [RptRucEmi], [RptSeq], [RptRepCodigo] FROM [TRPT001] WITH (NOLOCK) WHERE ([RptRucEmi] = @AV18EmpRUC and [RptDtaAssinatura] = @AV14Data) AND ([RptStatus] = @AV12AuxRptStatus) ORDER BY [RptRucEmi], [RptDtaAssinatura] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HK6,100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row's columns by position into the buffers registered in initialize.
		/// Strings are read with length 12, the same size as the RUC parameters.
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
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 12);
						return;
					case 3 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 12);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// Parameters are bound entirely by the base class from the ParDef lists.
		/// </summary>
		public void setParameters( int cursor ,
								  IFieldSetter stmt ,
								  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
