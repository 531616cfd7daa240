/*
 * Runs a daily report-generation job for one company code or, when the code is 0, for every
 * company whose status is 1 or 2. executePrivate writes a start log entry and asks pnuc255 whether
 * processing may run. It then picks companies through cursors, and for each RUC accepted by
 * pnuc268 and plic023 it calls S111, which finds the first unprocessed date and generates and
 * checks one report per day up to the day before today. The subroutines share state through
 * instance fields such as AV13EmpRUC, AV11Data, AV18RptSeq and the error code and text, so each
 * depends on the ones run before it having set those fields. Cursor rows arrive through the P00ST
 * buffer arrays bound in initialize.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GX;
namespace GeneXus.Programs {
			public class areportediario : GXProcedure
	{
		/// <summary>
		/// Command-line entry point: any exception escaping argument parsing or the run is written
		/// to the event log and the console, and the process returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new areportediario().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				System.Console.WriteLine(e.ToString());
				return 1;
			}
		}
	
		/// <summary>
		/// The first argument is read as a number with '.' as decimal separator and then cast to
		/// long, so "12.9" runs company 12. With no arguments the code is 0, which selects every
		/// company in executePrivate. The return value is whatever the runtime exit code holds
		/// after execute.
		/// </summary>
		public int executeCmdLine( string[] args )
		{
			long aP0_EmpCodigo;
			if ( 0 < args.Length ) {
				aP0_EmpCodigo = (long)(NumberUtil.Val( args[0], ".")) ;
			}
			else {
				aP0_EmpCodigo = 0L;
			}
			execute(aP0_EmpCodigo );
			return GXRuntime.ExitCode ;
		}
	
		/// <summary>
		/// Standalone constructor: creates and owns its own context, so IsMain is true and cleanup
		/// closes its connections.
		/// </summary>
		public areportediario ()
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so IsMain is false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public areportediario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize does not reset AV12EmpCodigo, so the value assigned here survives into
		/// executePrivate.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV12EmpCodigo = aP0_EmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance with its own context, copied from this one's submit
		/// configuration, so this instance's fields are not touched. The queued callback receives
		/// that new instance as its state object.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo )
		{
			areportediario objareportediario;
			objareportediario = new areportediario();
			objareportediario.AV12EmpCodigo = aP0_EmpCodigo;
			objareportediario.context.SetSubmitInitialConfig(context);
			objareportediario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objareportediario);
		}

		/// <summary>
		/// Thread-pool callback: exceptions are logged to the event log and the console here
		/// because no caller waits on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((areportediario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				System.Console.WriteLine(e.ToString());
			}
		}

		void executePrivate( )
		{
			try
			{
				// The description of task type 6 is the first format argument of every pnuc020
				// message built in this method.
				AV24TipoTarefaStr = gxdomaintipotarefa.getDescription(context,(short)(6));
				// Start entry: the text for code 90 comes from pnuc020, gets the task description
				// substituted, and is written through S171 with log type 3.
				AV15ErrorCode = 90;
				GXt_char1 = AV16ErrorDsc;
				new pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				/* Execute user subroutine: 'SALVARLOGTAREFA' */
				S171 ();
				// returnInSub is set only by S181, so this check and the ones after the later S171
				// calls take the normal path until FINALIZAR runs.
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
				GXt_int2 = AV20StatusDGI;
				new pnuc255(context ).execute( out  GXt_int2) ;
				AV20StatusDGI = GXt_int2;
				// Only a status of 1 from pnuc255 lets reports be processed; any other value logs
				// code 99 instead.
				if ( AV20StatusDGI == 1 )
				{
					// Code 0 means all companies: the outer cursor yields one row per company with
					// status 1 or 2, ordered by RUC.
					if ( (0==AV12EmpCodigo) )
					{
						AV21StatusEmpresa.Clear();
						AV21StatusEmpresa.Add(1, 0);
						AV21StatusEmpresa.Add(2, 0);
						// dynParam receives the status collection before the cursor runs; the same
						// step comes before cursors 2 and 4.
						pr_default.dynParam(0, new Object[]{ new Object[]{ A1286EmpStatus, AV21StatusEmpresa }, new int[]{ 2 } });
						/* Using cursor P00ST2 */
						pr_default.execute(0);
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1286EmpStatus = P00ST2_A1286EmpStatus[0];
							A156EmpRuc = P00ST2_A156EmpRuc[0];
							AV13EmpRUC = A156EmpRuc;
							// pnuc268, called with task type 6, decides whether this RUC is
							// handled at all.
							if ( new pnuc268(context ).executeUdp( AV13EmpRUC, 6) )
							{
								/* Using cursor P00ST3 */
								pr_default.execute(1, new Object[] {AV13EmpRUC});
								// Walks the companies that share this RUC and stops at the first
								// one plic023 authorizes with "S", so S111 runs at most once per
								// outer row.
								while ( (pr_default.getStatus(1) != 101) )
								{
									A156EmpRuc = P00ST3_A156EmpRuc[0];
									A1EmpCodigo = P00ST3_A1EmpCodigo[0];
									// plic023 overwrites AV15ErrorCode and AV16ErrorDsc, and later
									// log calls reuse those values.
									new plic023(context ).execute( A1EmpCodigo, out  AV44Autorizado, out  AV15ErrorCode, out  AV16ErrorDsc) ;
									if ( StringUtil.StrCmp(AV44Autorizado, "S") == 0 )
									{
										/* Execute user subroutine: 'VALIDAREPROCESSAMENTO' */
										S111 ();
										if (returnInSub) 
										{
											pr_default.close(1);
											this.cleanup();
											if (true) return;
										}
										if (true) break;
									}
									pr_default.readNext(1);
								}
								pr_default.close(1);
							}
							pr_default.readNext(0);
						}
						pr_default.close(0);
					}
					else
					{
						AV21StatusEmpresa.Clear();
						AV21StatusEmpresa.Add(1, 0);
						AV21StatusEmpresa.Add(2, 0);
						// Single company: the cursor filters on AV12EmpCodigo as well as on
						// status, and only the first row is used because the loop always breaks.
						pr_default.dynParam(2, new Object[]{ new Object[]{ A1286EmpStatus, AV21StatusEmpresa, AV12EmpCodigo, A1EmpCodigo }, new int[]{ 2, 4, 4 } });
						/* Using cursor P00ST4 */
						pr_default.execute(2, new Object[] {AV12EmpCodigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1286EmpStatus = P00ST4_A1286EmpStatus[0];
							A1EmpCodigo = P00ST4_A1EmpCodigo[0];
							A1285EmpSucStatus = P00ST4_A1285EmpSucStatus[0];
							A156EmpRuc = P00ST4_A156EmpRuc[0];
							A1286EmpStatus = P00ST4_A1286EmpStatus[0];
							AV13EmpRUC = A156EmpRuc;
							if ( new pnuc268(context ).executeUdp( AV13EmpRUC, 6) )
							{
								// Authorization is checked for the requested code AV12EmpCodigo
								// rather than for the fetched row's code.
								new plic023(context ).execute( AV12EmpCodigo, out  AV44Autorizado, out  AV15ErrorCode, out  AV16ErrorDsc) ;
								if ( StringUtil.StrCmp(AV44Autorizado, "S") == 0 )
								{
									/* Execute user subroutine: 'VALIDAREPROCESSAMENTO' */
									S111 ();
									if (returnInSub) 
									{
										pr_default.close(2);
										this.cleanup();
										if (true) return;
									}
								}
							}
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(2);
					}
				}
				else
				{
					AV15ErrorCode = 99;
					GXt_char1 = AV16ErrorDsc;
					new pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
					AV16ErrorDsc = GXt_char1;
					AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
					AV23TipoLog = 3;
					/* Execute user subroutine: 'SALVARLOGTAREFA' */
					S171 ();
					if (returnInSub) 
					{
						this.cleanup();
						if (true) return;
					}
				}
				// The completion entry with code 91 is written whichever branch ran, including
				// right after the code 99 entry.
				AV15ErrorCode = 91;
				GXt_char1 = AV16ErrorDsc;
				new pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				/* Execute user subroutine: 'SALVARLOGTAREFA' */
				S171 ();
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// Any exception becomes a code 98 entry with log type 1 and the exception text as
				// the second format argument. If writing that entry also throws, the message goes
				// to context.StatusMessage instead.
				AV8auxErrorDsc = e.ToString( ) ;
				AV15ErrorCode = 98;
				GXt_char1 = AV16ErrorDsc;
				new pnuc020(context ).execute(  AV15ErrorCode, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1;
				AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, AV24TipoTarefaStr, AV8auxErrorDsc, "", "", "", "", "", "", "");
				AV23TipoLog = 1;
				try
				{
					/* Execute user subroutine: 'SALVARLOGTAREFA' */
					S171 ();
					if (returnInSub) 
					{
						this.cleanup();
						if (true) return;
					}
				}
				catch ( Exception )
				{
					context.StatusMessage( AV16ErrorDsc );
				}
			}
			/* Execute user subroutine: 'FINALIZAR' */
			S181 ();
			if (returnInSub) 
			{
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Reprocessing loop for AV13EmpRUC. S121 leaves AV41RetStatusReporte from the existing
		/// status-1 reports, S131 puts the first date to process into AV11Data, and S141 loads
		/// today's date. Each pass logs code 100, gets the attempt count from prpt015, generates
		/// that day's report through prpt001 and checks it with S161. Example: the last qualifying
		/// report is signed on day 10 and today is day 13, so AV11Data starts at day 11, days 11
		/// and 12 are processed, and the loop ends at day 13.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDAREPROCESSAMENTO' Routine */
			/* Execute user subroutine: 'OBTERDATAMAXREPORTE' */
			S121 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'OBTERDATAMINREPORTE' */
			S131 ();
			if (returnInSub) return;
			/* Execute user subroutine: 'OBTERDATAATUAL' */
			S141 ();
			if (returnInSub) return;
			while ( AV11Data < AV43DataAtual )
			{
				AV15ErrorCode = 100;
				AV16ErrorDsc = "Inicio de procesamiento automático del reporte diario del día: " + context.localUtil.DToC( AV11Data, 2, "/");
				AV23TipoLog = 3;
				/* Execute user subroutine: 'SALVARLOGTAREFA' */
				S151 ();
				if (returnInSub) return;
				new prpt015(context ).execute(  AV13EmpRUC,  AV11Data, out  AV26QtdIntentos) ;
				new prpt001(context ).execute(  AV13EmpRUC,  AV11Data,  AV50Pgmname,  AV26QtdIntentos, out  AV18RptSeq, out  AV19RptStatus, out  AV15ErrorCode, out  AV16ErrorDsc) ;
				/* Execute user subroutine: 'CONSULTARREPORTE' */
				S161 ();
				if (returnInSub) return;
				// Stops early when the generated report has sequence 1 and S161 returned status 3.
				if ( AV18RptSeq == 1 && AV41RetStatusReporte == 3 )
				{
					if (true) break;
				}
				// Advances one day and clears the sequence, which S151 writes in the next log
				// entry.
				AV11Data = DateTimeUtil.DAdd( AV11Data, 1);
				AV18RptSeq = 0;
				/* Execute user subroutine: 'OBTERDATAATUAL' */
				S141 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Calls prpt006 for every status-1 report of the RUC, newest date and sequence first. Each
		/// call overwrites AV41RetStatusReporte, so the value kept comes from the oldest row; with
		/// no rows the earlier value stays.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTERDATAMAXREPORTE' Routine */
			AV9AuxRptStatus = 0;
			AV9AuxRptStatus = 1;
			/* Using cursor P00ST5 */
			pr_default.execute(3, new Object[] {AV13EmpRUC, AV9AuxRptStatus});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A393RptStatus = P00ST5_A393RptStatus[0];
				A388RptRucEmi = P00ST5_A388RptRucEmi[0];
				A389RptDtaAssinatura = P00ST5_A389RptDtaAssinatura[0];
				A390RptSeq = P00ST5_A390RptSeq[0];
				A439RptRepCodigo = P00ST5_A439RptRepCodigo[0];
				n439RptRepCodigo = P00ST5_n439RptRepCodigo[0];
				new prpt006(context ).execute( 0L, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A439RptRepCodigo, out  AV41RetStatusReporte, out  AV17isError, out  AV16ErrorDsc) ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Finds the start date. The newest report with status 6, 2, 5 or 7 gives the day after its
		/// signature date. Without one, the newest type-6 task row for the RUC gives the day before
		/// its start date, or the day before today when that date is null or MinValue. With no task
		/// row, the day before today is used.
		/// </summary>
		protected void S131( )
		{
			/* 'OBTERDATAMINREPORTE' Routine */
			AV11Data = DateTime.MinValue;
			AV22StatusReporte.Clear();
			AV22StatusReporte.Add(6, 0);
			AV22StatusReporte.Add(2, 0);
			AV22StatusReporte.Add(5, 0);
			AV22StatusReporte.Add(7, 0);
			AV52GXLvl186 = 0;
			pr_default.dynParam(4, new Object[]{ new Object[]{ A393RptStatus, AV22StatusReporte, AV13EmpRUC, A388RptRucEmi }, new int[]{ 2, 7, 7 } });
			/* Using cursor P00ST6 */
			pr_default.execute(4, new Object[] {AV13EmpRUC});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A393RptStatus = P00ST6_A393RptStatus[0];
				A388RptRucEmi = P00ST6_A388RptRucEmi[0];
				A389RptDtaAssinatura = P00ST6_A389RptDtaAssinatura[0];
				A390RptSeq = P00ST6_A390RptSeq[0];
				// This flag records that a row was found, which the check after the loop relies
				// on.
				AV52GXLvl186 = 1;
				AV11Data = DateTimeUtil.DAdd( A389RptDtaAssinatura, 1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
			if ( AV52GXLvl186 == 0 )
			{
				/* Execute user subroutine: 'OBTERDATAATUAL' */
				S141 ();
				if (returnInSub) return;
				AV53GXLvl197 = 0;
				/* Using cursor P00ST7 */
				pr_default.execute(5, new Object[] {AV13EmpRUC});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1364EmpTarTipo = P00ST7_A1364EmpTarTipo[0];
					A156EmpRuc = P00ST7_A156EmpRuc[0];
					A1559EmpTarDataInicio = P00ST7_A1559EmpTarDataInicio[0];
					n1559EmpTarDataInicio = P00ST7_n1559EmpTarDataInicio[0];
					AV53GXLvl197 = 1;
					// A null flag and DateTime.MinValue both count as no start date.
					if ( (DateTime.MinValue==A1559EmpTarDataInicio) || P00ST7_n1559EmpTarDataInicio[0] )
					{
						AV11Data = DateTimeUtil.DAdd( AV43DataAtual, -(1));
					}
					else
					{
						AV11Data = DateTimeUtil.DAdd( A1559EmpTarDataInicio, -(1));
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(5);
				if ( AV53GXLvl197 == 0 )
				{
					AV11Data = DateTimeUtil.DAdd( AV43DataAtual, -(1));
				}
			}
		}

		/// <summary>
		/// Resets AV41RetStatusReporte, then calls prpt006 for each status-1 report of the RUC
		/// signed on or after AV11Data, in ascending date order, so the value kept comes from the
		/// latest such report. With no row, a code 402 message from pcfe025, followed by the date
		/// in 99/99/9999 form, is logged with type 2.
		/// </summary>
		protected void S161( )
		{
			/* 'CONSULTARREPORTE' Routine */
			AV41RetStatusReporte = 0;
			AV9AuxRptStatus = 0;
			AV9AuxRptStatus = 1;
			AV54GXLvl227 = 0;
			/* Using cursor P00ST8 */
			pr_default.execute(6, new Object[] {AV13EmpRUC, AV11Data, AV9AuxRptStatus});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A393RptStatus = P00ST8_A393RptStatus[0];
				A389RptDtaAssinatura = P00ST8_A389RptDtaAssinatura[0];
				A388RptRucEmi = P00ST8_A388RptRucEmi[0];
				A390RptSeq = P00ST8_A390RptSeq[0];
				A439RptRepCodigo = P00ST8_A439RptRepCodigo[0];
				n439RptRepCodigo = P00ST8_n439RptRepCodigo[0];
				AV54GXLvl227 = 1;
				new prpt006(context ).execute( 0L, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A439RptRepCodigo, out  AV41RetStatusReporte, out  AV17isError, out  AV16ErrorDsc) ;
				pr_default.readNext(6);
			}
			pr_default.close(6);
			if ( AV54GXLvl227 == 0 )
			{
				AV15ErrorCode = 402;
				GXt_char1 = AV16ErrorDsc;
				new pcfe025(context ).execute(  AV15ErrorCode, 0L, out  GXt_char1) ;
				AV16ErrorDsc = GXt_char1 + " [Fecha: " + StringUtil.Trim( context.localUtil.Format( AV11Data, "99/99/9999")) + "]";
				AV23TipoLog = 2;
				/* Execute user subroutine: 'SALVARLOGTAREFA' */
				S151 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Report-level log: records the RUC, the processing date and the sequence with the current
		/// code and text through prpt012.
		/// </summary>
		protected void S151( )
		{
			/* 'SALVARLOGTAREFA' Routine */
			new prpt012(context ).execute( AV13EmpRUC,  AV11Data,  AV18RptSeq,  AV50Pgmname,  AV23TipoLog,  4,  AV15ErrorCode,  AV16ErrorDsc,  "",  "",  "",  1) ;
		}

		/// <summary>
		/// Takes the date-time from pnuc140 and keeps only year, month and day in AV43DataAtual, so
		/// comparisons with AV11Data ignore the time of day.
		/// </summary>
		protected void S141( )
		{
			/* 'OBTERDATAATUAL' Routine */
			GXt_dtime3 = AV42AuxDateTimeAtual;
			new pnuc140(context ).execute( out  GXt_dtime3) ;
			AV42AuxDateTimeAtual = GXt_dtime3;
			AV43DataAtual = context.localUtil.YMDToD( DateTimeUtil.Year( AV42AuxDateTimeAtual), DateTimeUtil.Month( AV42AuxDateTimeAtual), DateTimeUtil.Day( AV42AuxDateTimeAtual));
		}

		/// <summary>
		/// Task-level log through plog002, with no date or sequence; used for the start, end and
		/// error entries in executePrivate.
		/// </summary>
		protected void S171( )
		{
			/* 'SALVARLOGTAREFA' Routine */
			new plog002(context ).execute( AV13EmpRUC, 4,  AV15ErrorCode,  AV16ErrorDsc,  AV50Pgmname,  AV23TipoLog) ;
		}

		/// <summary>
		/// Sets returnInSub so that executePrivate takes its cleanup-and-return path.
		/// </summary>
		protected void S181( )
		{
			/* 'FINALIZAR' Routine */
			returnInSub = true;
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context; exitApplication
		/// runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Resets the working fields and allocates one-element buffers. Each inner array given to
		/// DataStoreProvider lists the buffers of one cursor, in the order of the cursor numbers
		/// passed to pr_default.execute, and areportediario__default.getResults writes into them by
		/// position.
		/// </summary>
		public override void initialize( )
		{
			AV24TipoTarefaStr = "";
			AV16ErrorDsc = "";
			AV21StatusEmpresa = new GxSimpleCollection<short>();
			scmdbuf = "";
			P00ST2_A1286EmpStatus = new short[1] ;
			P00ST2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV13EmpRUC = "";
			P00ST3_A156EmpRuc = new string[] {""} ;
			P00ST3_A1EmpCodigo = new long[1] ;
			AV44Autorizado = "";
			P00ST4_A1286EmpStatus = new short[1] ;
			P00ST4_A1EmpCodigo = new long[1] ;
			P00ST4_A1285EmpSucStatus = new short[1] ;
			P00ST4_A156EmpRuc = new string[] {""} ;
			AV8auxErrorDsc = "";
			AV11Data = DateTime.MinValue;
			AV43DataAtual = DateTime.MinValue;
			AV50Pgmname = "";
			P00ST5_A393RptStatus = new short[1] ;
			P00ST5_A388RptRucEmi = new string[] {""} ;
			P00ST5_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00ST5_A390RptSeq = new int[1] ;
			P00ST5_A439RptRepCodigo = new long[1] ;
			P00ST5_n439RptRepCodigo = new bool[] {false} ;
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			AV22StatusReporte = new GxSimpleCollection<short>();
			P00ST6_A393RptStatus = new short[1] ;
			P00ST6_A388RptRucEmi = new string[] {""} ;
			P00ST6_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00ST6_A390RptSeq = new int[1] ;
			P00ST7_A1364EmpTarTipo = new short[1] ;
			P00ST7_A156EmpRuc = new string[] {""} ;
			P00ST7_A1559EmpTarDataInicio = new DateTime[] {DateTime.MinValue} ;
			P00ST7_n1559EmpTarDataInicio = new bool[] {false} ;
			A1559EmpTarDataInicio = DateTime.MinValue;
			P00ST8_A393RptStatus = new short[1] ;
			P00ST8_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00ST8_A388RptRucEmi = new string[] {""} ;
			P00ST8_A390RptSeq = new int[1] ;
			P00ST8_A439RptRepCodigo = new long[1] ;
			P00ST8_n439RptRepCodigo = new bool[] {false} ;
			GXt_char1 = "";
			AV42AuxDateTimeAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new areportediario__default(),
				new Object[][] {
					new Object[] {
					P00ST2_A1286EmpStatus, P00ST2_A156EmpRuc
					}
					, new Object[] {
					P00ST3_A156EmpRuc, P00ST3_A1EmpCodigo
					}
					, new Object[] {
					P00ST4_A1286EmpStatus, P00ST4_A1EmpCodigo, P00ST4_A1285EmpSucStatus, P00ST4_A156EmpRuc
					}
					, new Object[] {
					P00ST5_A393RptStatus, P00ST5_A388RptRucEmi, P00ST5_A389RptDtaAssinatura, P00ST5_A390RptSeq, P00ST5_A439RptRepCodigo, P00ST5_n439RptRepCodigo
					}
					, new Object[] {
					P00ST6_A393RptStatus, P00ST6_A388RptRucEmi, P00ST6_A389RptDtaAssinatura, P00ST6_A390RptSeq
					}
					, new Object[] {
					P00ST7_A1364EmpTarTipo, P00ST7_A156EmpRuc, P00ST7_A1559EmpTarDataInicio, P00ST7_n1559EmpTarDataInicio
					}
					, new Object[] {
					P00ST8_A393RptStatus, P00ST8_A389RptDtaAssinatura, P00ST8_A388RptRucEmi, P00ST8_A390RptSeq, P00ST8_A439RptRepCodigo, P00ST8_n439RptRepCodigo
					}
				}
			);
			// AV50Pgmname is the program name passed to both log routines and to prpt001.
			AV50Pgmname = "AReporteDiario";
			/* GeneXus formulas. */
			AV50Pgmname = "AReporteDiario";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private short AV23TipoLog ;
		private short AV20StatusDGI ;
		private short GXt_int2 ;
		private short A1286EmpStatus ;
		private short A1285EmpSucStatus ;
		private short AV19RptStatus ;
		private short AV41RetStatusReporte ;
		private short AV9AuxRptStatus ;
		private short A393RptStatus ;
		/// <summary>
		/// AV52GXLvl186, AV53GXLvl197 and AV54GXLvl227 are row-found flags for cursors 4, 5 and 6.
		/// </summary>
		private short AV52GXLvl186 ;
		private short AV53GXLvl197 ;
		private short A1364EmpTarTipo ;
		private short AV54GXLvl227 ;
		private int AV18RptSeq ;
		private int A390RptSeq ;
		private long AV12EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV26QtdIntentos ;
		private long A439RptRepCodigo ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV13EmpRUC ;
		private String AV50Pgmname ;
		private String A388RptRucEmi ;
		private String GXt_char1 ;
		private DateTime AV42AuxDateTimeAtual ;
		private DateTime GXt_dtime3 ;
		private DateTime AV11Data ;
		private DateTime AV43DataAtual ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime A1559EmpTarDataInicio ;
		/// <summary>
		/// Set only by S181 and checked after each subroutine call.
		/// </summary>
		private bool returnInSub ;
		private bool n439RptRepCodigo ;
		private bool AV17isError ;
		private bool n1559EmpTarDataInicio ;
		private String AV24TipoTarefaStr ;
		private String AV16ErrorDsc ;
		private String AV44Autorizado ;
		private String AV8auxErrorDsc ;
		private GxSimpleCollection<short> AV21StatusEmpresa ;
		private GxSimpleCollection<short> AV22StatusReporte ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element arrays that getResults refills for each fetched row.
		/// </summary>
		private short[] P00ST2_A1286EmpStatus ;
		private String[] P00ST2_A156EmpRuc ;
		private String[] P00ST3_A156EmpRuc ;
		private long[] P00ST3_A1EmpCodigo ;
		private short[] P00ST4_A1286EmpStatus ;
		private long[] P00ST4_A1EmpCodigo ;
		private short[] P00ST4_A1285EmpSucStatus ;
		private String[] P00ST4_A156EmpRuc ;
		private short[] P00ST5_A393RptStatus ;
		private String[] P00ST5_A388RptRucEmi ;
		private DateTime[] P00ST5_A389RptDtaAssinatura ;
		private int[] P00ST5_A390RptSeq ;
		private long[] P00ST5_A439RptRepCodigo ;
		private bool[] P00ST5_n439RptRepCodigo ;
		private short[] P00ST6_A393RptStatus ;
		private String[] P00ST6_A388RptRucEmi ;
		private DateTime[] P00ST6_A389RptDtaAssinatura ;
		private int[] P00ST6_A390RptSeq ;
		private short[] P00ST7_A1364EmpTarTipo ;
		private String[] P00ST7_A156EmpRuc ;
		private DateTime[] P00ST7_A1559EmpTarDataInicio ;
		private bool[] P00ST7_n1559EmpTarDataInicio ;
		private short[] P00ST8_A393RptStatus ;
		private DateTime[] P00ST8_A389RptDtaAssinatura ;
		private String[] P00ST8_A388RptRucEmi ;
		private int[] P00ST8_A390RptSeq ;
		private long[] P00ST8_A439RptRepCodigo ;
		private bool[] P00ST8_n439RptRepCodigo ;
	}

}
