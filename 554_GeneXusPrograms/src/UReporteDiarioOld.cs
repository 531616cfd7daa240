/*
 * Runs an unattended daily-report job in a GeneXus window that only shows progress. It writes
 * start and end log entries and checks a status returned by pnuc255. It then handles either every
 * company returned by cursor 0 or only the first row matching the command-line company code. For
 * each company that pnuc268 accepts, it passes status-1 report rows to prpt006 and derives a start
 * date from the report rows or the company's task start date. It then calls prpt015, prpt001 and
 * prpt006 for each day before today, logging each day through prpt012. The subroutines share their
 * state through fields: the current RUC, the processing date, the sequence, and the error code and
 * text that the logging routines read.
 */
using System ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Sessions;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data ;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs
{
	/// <summary>
	/// Work panel whose batch run happens in E11V012 and ends the process through S132; the form
	/// getters return fixed settings, and the input, focus and menu dispatchers do nothing.
	/// </summary>
	public class ureportediarioold : GXWorkpanel
	{
		/// <summary>
		/// An argument starting with \config: names the configuration file and is dropped, so
		/// "\config:app.config" sets "app.config" by skipping the 8 prefix characters. The
		/// remaining arguments go to executeCmdLine. Any exception is written to the event log and
		/// rethrown.
		/// </summary>
		public static int Main( string [] args )
		{
			try
			{
				System.Collections.ArrayList realArgs = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
					if ( arg.StartsWith("\\config:"))
					{
						Config.ConfigFileName = arg.Substring(8);
					} else  {
						realArgs.Add(arg);
					}
				}
				// The ArrayList is copied back so args keeps only the non-config arguments, in
				// their original order.
				args = new string[realArgs.Count];
				realArgs.ToArray(typeof(string)).CopyTo(args, 0);
				java.lang.Class cl = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.ureportediarioold"));
				com.genexus.Application.init(cl);
				ureportediarioold mainObj = new ureportediarioold(-1, new ModelContext(cl));
				// The object is registered as the real main program before executeCmdLine starts
				// the panel.
				com.genexus.Application.realMainProgram = mainObj;
				mainObj.executeCmdLine(args);
				return 0;
			}
			catch ( System.Exception ex )
			{
				GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", ex);
				throw;
			}
		}
		/// <summary>
		/// The first argument is parsed with "." as decimal separator and cast to long, so "12.9"
		/// becomes 12. With no argument the code is 0, which E11V012 treats as "all companies".
		/// </summary>
		public void executeCmdLine( string[] args )
		{
			long aP0_EmpCodigo;
			if ( args.Length > 0 )
			{
				aP0_EmpCodigo = (long)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_EmpCodigo = 0L;
			}
			execute(aP0_EmpCodigo);
		}
		/// <summary>
		/// The standalone constructor creates its own context and loads the data stores; IsMain
		/// true makes cleanup close that context's connections.
		/// </summary>
		public ureportediarioold( int remoteHandle ,
							 ModelContext modelContext ) : base( remoteHandle ,  modelContext)
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Both constructors that receive a caller's context set IsMain false, so cleanup leaves
		/// that context's connections open.
		/// </summary>
		public ureportediarioold( IGxContext context ) : base( -1, (ModelContext)null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
		}

		public ureportediarioold( IGxContext context ,
								  int remoteHandle ,
								  ModelContext modelContext ) : base(remoteHandle,modelContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = (IGxDataStore) context.GetDataStore("Default");
		}

		public override string getObjectName( )
		{
			return "ReporteDiarioOld";
		}

		public override string getFrmTitle( )
		{
			return "Reporte Diario";
		}

		public override GXMenuBar getMenuBar( )
		{
			return null ;
		}

		public override int getFrmTop( )
		{
			return 0;
		}

		public override int getFrmLeft( )
		{
			return 0;
		}

		public override int getFrmWidth( )
		{
			return 411;
		}

		public override int getFrmHeight( )
		{
			return 192;
		}

		public override string getHelpId( )
		{
			return "HLP_ReporteDiarioOld.htm";
		}

		public override int getFrmBackground( )
		{
			return UIFactory.getColor(255, 255, 255) ;
		}

		public override int getFrmForeground( )
		{
			return UIFactory.getColor(8) ;
		}

		public override bool isMainProgram( )
		{
			return true;
		}

		public override bool isModal( )
		{
			return true;
		}

		protected bool hasDBAccess( )
		{
			return true ;
		}

		public override int getRefreshTimeout( )
		{
			return 0;
		}

		public override bool getRefreshTimeoutAlways( )
		{
			return true ;
		}

		public override bool getPaintAfterStart( )
		{
			return false;
		}

		public override int getBorderStyle( )
		{
			return 3;
		}

		public override bool getMaxButton( )
		{
			return false;
		}

		public override bool getMinButton( )
		{
			return false;
		}

		public override bool getCtrlBox( )
		{
			return false;
		}

		public override bool getShowInTaskbar( )
		{
			return true;
		}

		public override string getFormIcon( )
		{
			return "" ;
		}

		public override bool getAutocenter( )
		{
			return true;
		}

		public override bool hasStatusBar( )
		{
			return true;
		}

		/// <summary>
		/// The code is stored before start() so that E11V012 can read it during the run.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			executePrivate();
		}

		void executePrivate( )
		{
			start();
		}

		/// <summary>
		/// The whole batch runs here; GXRefresh also reaches it through GXRefreshCommand.
		/// </summary>
		public override void standAlone( )
		{
			E11V012 ();
		}

		public override void GXRefresh( )
		{
			ControlsToVariables();
			GXRefreshCommand();
		}

		protected void GXRefreshCommand( )
		{
			standAlone();
			VariablesToControls();
		}

		/// <summary>
		/// GXStart only prepares the display through E12V012; if returnInSub is set afterwards,
		/// cleanup runs when allowed.
		/// </summary>
		public override void GXStart( )
		{
			E12V012 ();
			if ( returnInSub )
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
		}

		protected void E12V012( )
		{
			eventNoLevelContext();
			// The logo path is built from the executable's folder: with a startup path of C:\App
			// it becomes C:\App\Imagens\DorraVia.jpg.
			AV28VDPath = System.Windows.Forms.Application.StartupPath;
			AV29caminhoImagens = AV28VDPath + "\\Imagens\\";
			AV29caminhoImagens = AV29caminhoImagens + "DorraVia.jpg";
			imgImagecontrol1.setBitmap( context.GetImagePath( AV29caminhoImagens, "", context.GetTheme( )));
			lblTxtempresa.setCaption( "");
			((IComponent)lblTxtempresa).repaint();
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Logs the start (code 90). If pnuc255 returns 1, it processes the chosen companies
		/// through S123; otherwise it logs code 99. It then logs the end (code 91). An exception is
		/// logged as code 98 with its text. Whatever the outcome, control reaches S132, which ends
		/// the process.
		/// </summary>
		protected void E11V012( )
		{
			try
			{
				AV36TipoTarefaStr = gxdomaintipotarefa.getDescription(context,(short)6) ;
				AV17ErrorCode = 90;
				// pnuc020 turns an error code into message text, and StringUtil.Format places the
				// task-type description in its first placeholder. AV21EmpRUC is still empty here,
				// so plog002 receives an empty RUC.
				GXt_char1 = AV35ErrorDsc;
				new pnuc020(context, remoteHandle, base.context ).execute(  AV17ErrorCode, out  GXt_char1) ;
				AV35ErrorDsc = GXt_char1;
				AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, AV36TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV30TipoLog = 3;
				S112 ();
				if ( returnInSub )
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
				GXt_int2 = AV45StatusDGI;
				new pnuc255(context, remoteHandle, base.context ).execute( out  GXt_int2) ;
				AV45StatusDGI = GXt_int2;
				if ( AV45StatusDGI == 1 )
				{
					// A company code of 0 selects the loop over every row of cursor 0; any other
					// code uses cursor 1 with that code.
					if ( AV8EmpCodigo == 0 )
					{
						// Statuses 1 and 2 are loaded into the collection handed to cursor 0 as a
						// dynamic parameter, together with the company status attribute.
						AV42StatusEmpresa.Clear();
						AV42StatusEmpresa.Add(1, 0);
						AV42StatusEmpresa.Add(2, 0);
						pr_default.dynParam(0, new Object[]{ new Object[]{
															  A1286EmpStatus ,
															  AV42StatusEmpresa } ,
															  new int[]{
															  2
															  }
						});
						/* Using cursor W00012 */
						pr_default.execute(0);
						// The loop runs until the cursor status becomes 101, and readNext at the
						// end advances it. Each row's RUC is sent to pnuc268 with 6, and S123 runs
						// only when that call returns true.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1286EmpStatus = W00012_A1286EmpStatus[0];
							A156EmpRuc = W00012_A156EmpRuc[0];
							AV21EmpRUC = A156EmpRuc;
							if ( new pnuc268(context).executeUdp( AV21EmpRUC, 6) )
							{
								S123 ();
								if ( returnInSub )
								{
									// The cursor is closed before the early return so it is not
									// left open.
									pr_default.close(0);
									if ( canCleanup() )
									{
										returnInSub = true;
										cleanup();
									}
									return;
								}
							}
							pr_default.readNext(0);
						}
						pr_default.close(0);
					}
					else
					{
						AV42StatusEmpresa.Clear();
						AV42StatusEmpresa.Add(1, 0);
						AV42StatusEmpresa.Add(2, 0);
						// The single-company cursor receives the same status collection plus
						// AV8EmpCodigo, which is also passed as the execute parameter.
						pr_default.dynParam(1, new Object[]{ new Object[]{
															  A1286EmpStatus ,
															  AV42StatusEmpresa ,
															  AV8EmpCodigo ,
															  A1EmpCodigo } ,
															  new int[]{
															  2, 4, 4
															  }
						});
						/* Using cursor W00013 */
						pr_default.execute(1, new Object[] {AV8EmpCodigo});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1286EmpStatus = W00013_A1286EmpStatus[0];
							A1EmpCodigo = W00013_A1EmpCodigo[0];
							A1285EmpSucStatus = W00013_A1285EmpSucStatus[0];
							A156EmpRuc = W00013_A156EmpRuc[0];
							A1286EmpStatus = W00013_A1286EmpStatus[0];
							AV21EmpRUC = A156EmpRuc;
							if ( new pnuc268(context).executeUdp( AV21EmpRUC, 6) )
							{
								S123 ();
								if ( returnInSub )
								{
									pr_default.close(1);
									if ( canCleanup() )
									{
										returnInSub = true;
										cleanup();
									}
									return;
								}
							}
							// Because of this break, only the first row returned is handled,
							// whether or not pnuc268 accepted it.
							break;
						}
						pr_default.close(1);
					}
				}
				else
				{
					// Reached when pnuc255 returns anything other than 1; no company is processed
					// and code 99 is logged.
					AV17ErrorCode = 99;
					GXt_char1 = AV35ErrorDsc;
					new pnuc020(context, remoteHandle, base.context ).execute(  AV17ErrorCode, out  GXt_char1) ;
					AV35ErrorDsc = GXt_char1;
					AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, AV36TipoTarefaStr, "", "", "", "", "", "", "", "");
					AV30TipoLog = 3;
					S112 ();
					if ( returnInSub )
					{
						if ( canCleanup() )
						{
							returnInSub = true;
							cleanup();
						}
						return;
					}
				}
				// The end entry is written after either branch. By now AV21EmpRUC holds the last
				// company read, or is empty if none was read.
				AV17ErrorCode = 91;
				GXt_char1 = AV35ErrorDsc;
				new pnuc020(context, remoteHandle, base.context ).execute(  AV17ErrorCode, out  GXt_char1) ;
				AV35ErrorDsc = GXt_char1;
				AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, AV36TipoTarefaStr, "", "", "", "", "", "", "", "");
				AV30TipoLog = 3;
				S112 ();
				if ( returnInSub )
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			catch ( System.Exception ex )
			{
				// Code 98 puts the exception text into the second placeholder, and log type 1 is
				// used instead of 3.
				AV37auxErrorDsc = ex.ToString();
				AV17ErrorCode = 98;
				GXt_char1 = AV35ErrorDsc;
				new pnuc020(context, remoteHandle, base.context ).execute(  AV17ErrorCode, out  GXt_char1) ;
				AV35ErrorDsc = GXt_char1;
				AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, AV36TipoTarefaStr, AV37auxErrorDsc, "", "", "", "", "", "", "");
				AV30TipoLog = 1;
				try
				{
					S112 ();
					if ( returnInSub )
					{
						if ( canCleanup() )
						{
							returnInSub = true;
							cleanup();
						}
						return;
					}
				}
				catch ( System.Exception )
				{
					// If writing the error log also fails, the message goes to the status bar so
					// the second exception does not escape.
					base.context.msgStatus( AV35ErrorDsc);
				}
			}
			// S132 calls Environment.Exit, so the process ends here after both the normal path and
			// a handled exception.
			S132 ();
			if ( returnInSub )
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
			}
			else
			{
				nextLoad();
			}
		}

		/// <summary>
		/// Shows the RUC, runs S142 and S152, then processes every day from AV9Data up to
		/// yesterday. Each day is bracketed by a start log entry (code 100) and the state update in
		/// S172.
		/// </summary>
		protected void S123( )
		{
			/* 'PROCESSAR' Routine */
			lblTxtempresa.setCaption( "RUT: "+AV21EmpRUC);
			((IComponent)lblTxtempresa).repaint();
			S142 ();
			if (returnInSub) return;
			S152 ();
			if (returnInSub) return;
			// Days are processed while AV9Data is before today. Example: if S152 sets the 11th and
			// today is the 13th, the 11th and 12th run and the loop stops at the 13th. If AV9Data
			// already equals today, nothing runs.
			while ( AV9Data < Gx_date )
			{
				AV17ErrorCode = 100;
				AV35ErrorDsc = "Inicio de procesamiento automático del reporte diario del día: "+context.localUtil.DToC( AV9Data, 2, "/");
				AV30TipoLog = 3;
				S162 ();
				if (returnInSub) return;
				// prpt015 supplies the attempt count that prpt001 receives. prpt001 returns the
				// sequence, status, error code and text that the later log calls read.
				new prpt015(context, remoteHandle, base.context ).execute(  AV21EmpRUC,  AV9Data, out  AV46QtdIntentos) ;
				new prpt001(context, remoteHandle, base.context ).execute(  AV21EmpRUC,  AV9Data,  AV53Pgmname,  AV46QtdIntentos, out  AV31RptSeq, out  AV43RptStatus, out  AV17ErrorCode, out  AV35ErrorDsc) ;
				S172 ();
				if (returnInSub) return;
				AV9Data = DateTimeUtil.DAdd( AV9Data, 1);
				// The sequence is reset so the next day's start entry is not tagged with the
				// previous day's sequence.
				AV31RptSeq = 0;
			}
		}

		/// <summary>
		/// Passes each row of cursor 2, queried with the current RUC and status 1, to prpt006 with
		/// a company code of 0L; its outputs are overwritten for every row.
		/// </summary>
		protected void S142( )
		{
			/* 'CANCELAR' Routine */
			AV41AuxRptStatus = 0;
			// Only the value 1 reaches the cursor; the 0 above is immediately replaced.
			AV41AuxRptStatus = 1;
			/* Using cursor W00014 */
			pr_default.execute(2, new Object[] {AV21EmpRUC, AV41AuxRptStatus});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A393RptStatus = W00014_A393RptStatus[0];
				A388RptRucEmi = W00014_A388RptRucEmi[0];
				A389RptDtaAssinatura = W00014_A389RptDtaAssinatura[0];
				A390RptSeq = W00014_A390RptSeq[0];
				A439RptRepCodigo = W00014_A439RptRepCodigo[0];
				n439RptRepCodigo = W00014_n439RptRepCodigo[0];
				new prpt006(context, remoteHandle, base.context ).execute(  0L,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out  AV47RetStatusReporte, out  AV34isError, out  AV35ErrorDsc) ;
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Sets AV9Data to the first day to process. It uses the day after the first report row
		/// found with statuses 6, 2, 5 or 7. Without such a row, it uses the day before the
		/// company's task start date. Without either, it uses yesterday.
		/// </summary>
		protected void S152( )
		{
			/* 'OBTERDATAPROCESSAMENTO' Routine */
			AV9Data = DateTime.MinValue;
			AV38StatusReporte.Clear();
			AV38StatusReporte.Add(6, 0);
			AV38StatusReporte.Add(2, 0);
			AV38StatusReporte.Add(5, 0);
			AV38StatusReporte.Add(7, 0);
			AV55GXLvl175 = 0;
			pr_default.dynParam(3, new Object[]{ new Object[]{
												  A393RptStatus ,
												  AV38StatusReporte ,
												  AV21EmpRUC ,
												  A388RptRucEmi } ,
												  new int[]{
												  2, 7, 7
												  }
			});
			/* Using cursor W00015 */
			pr_default.execute(3, new Object[] {AV21EmpRUC});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A393RptStatus = W00015_A393RptStatus[0];
				A388RptRucEmi = W00015_A388RptRucEmi[0];
				A389RptDtaAssinatura = W00015_A389RptDtaAssinatura[0];
				AV55GXLvl175 = 1;
				// Only the first row returned is used. Its signature date plus one day becomes the
				// start, so a row dated the 10th starts at the 11th.
				AV9Data = DateTimeUtil.DAdd( A389RptDtaAssinatura, 1);
				break;
			}
			pr_default.close(3);
			// The level flag stays 0 when cursor 3 returned no row, and only then is the task
			// table read.
			if ( AV55GXLvl175 == 0 )
			{
				AV56GXLvl184 = 0;
				/* Using cursor W00016 */
				pr_default.execute(4, new Object[] {AV21EmpRUC});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1364EmpTarTipo = W00016_A1364EmpTarTipo[0];
					A156EmpRuc = W00016_A156EmpRuc[0];
					A1559EmpTarDataInicio = W00016_A1559EmpTarDataInicio[0];
					n1559EmpTarDataInicio = W00016_n1559EmpTarDataInicio[0];
					AV56GXLvl184 = 1;
					// An empty or null start date falls back to yesterday. Otherwise the day
					// before the start date is used, e.g. a start of 05/03 gives 04/03, so the
					// S123 loop begins one day before it.
					if ( (DateTime.MinValue==A1559EmpTarDataInicio) || W00016_n1559EmpTarDataInicio[0] )
					{
						AV9Data = DateTimeUtil.DAdd( Gx_date, -1);
					}
					else
					{
						AV9Data = DateTimeUtil.DAdd( A1559EmpTarDataInicio, -1);
					}
					break;
				}
				pr_default.close(4);
				// No task row for the RUC also falls back to yesterday, so exactly one day is
				// processed.
				if ( AV56GXLvl184 == 0 )
				{
					AV9Data = DateTimeUtil.DAdd( Gx_date, -1);
				}
			}
		}

		/// <summary>
		/// Passes each row of cursor 5 for the current RUC, the current date and status 1 to
		/// prpt006. If no row exists, it logs code 402 (text from pcfe025) with the date appended
		/// as [Fecha: ...] and log type 2.
		/// </summary>
		protected void S172( )
		{
			/* 'ATUALIZARESTADO' Routine */
			AV41AuxRptStatus = 0;
			AV41AuxRptStatus = 1;
			// This flag is set to 1 by the first row read, so it tells whether the cursor returned
			// any row for the day.
			AV57GXLvl212 = 0;
			/* Using cursor W00017 */
			pr_default.execute(5, new Object[] {AV21EmpRUC, AV9Data, AV41AuxRptStatus});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A393RptStatus = W00017_A393RptStatus[0];
				A389RptDtaAssinatura = W00017_A389RptDtaAssinatura[0];
				A388RptRucEmi = W00017_A388RptRucEmi[0];
				A390RptSeq = W00017_A390RptSeq[0];
				A439RptRepCodigo = W00017_A439RptRepCodigo[0];
				n439RptRepCodigo = W00017_n439RptRepCodigo[0];
				AV57GXLvl212 = 1;
				new prpt006(context, remoteHandle, base.context ).execute(  0L,  A388RptRucEmi,  A389RptDtaAssinatura,  A390RptSeq,  A439RptRepCodigo, out  AV47RetStatusReporte, out  AV34isError, out  AV35ErrorDsc) ;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			if ( AV57GXLvl212 == 0 )
			{
				AV17ErrorCode = 402;
				GXt_char1 = AV35ErrorDsc;
				new pcfe025(context, remoteHandle, base.context ).execute(  AV17ErrorCode,  0L, out  GXt_char1) ;
				AV35ErrorDsc = GXt_char1+" [Fecha: "+StringUtil.Trim( context.localUtil.Format( AV9Data, "99/99/9999"))+"]";
				AV30TipoLog = 2;
				S162 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Writes a per-day entry through prpt012 using the shared RUC, date, sequence, program
		/// name, log type, error code and text; the constant 4 and the trailing arguments are
		/// fixed.
		/// </summary>
		protected void S162( )
		{
			/* 'ESCRIBIRLOG' Routine */
			new prpt012(context, remoteHandle, base.context ).execute(  AV21EmpRUC,  AV9Data,  AV31RptSeq,  AV53Pgmname,  AV30TipoLog,  4,  AV17ErrorCode,  AV35ErrorDsc,  "",  "",  "",  1) ;
		}

		/// <summary>
		/// Writes a general entry through plog002 with the current RUC, the fixed 4, the error code
		/// and text, the program name and the log type; callers must set these fields first.
		/// </summary>
		protected void S112( )
		{
			new plog002(context, remoteHandle, base.context ).execute(  AV21EmpRUC,  4,  AV17ErrorCode,  AV35ErrorDsc,  AV53Pgmname,  AV30TipoLog) ;
		}

		/// <summary>
		/// Ends the process with exit code 0, even after a logged failure.
		/// </summary>
		protected void S132( )
		{
			/* 'DESLIGAPROGRAMA' Routine */
			Environment.Exit( 0 );
		}

		/// <summary>
		/// Builds the 411 by 192 panel with a heading label, the company label that S123 updates
		/// with each RUT, and the logo image.
		/// </summary>
		public override void screen( )
		{
			GXPanel1 = new GXPanel(this, 10, 10, 411, 192);
			setIBackground( UIFactory.getColor(255, 255, 255));
			setIForeground( UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch( 96, 96 );
			GXPanel1.refreshFrame();
			lblLabelcontrol1 = UIFactory.getLabel(GXPanel1, "Generando reporte diario para las empresas…", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Microsoft Sans Serif", 1, 12), false, 0, 20, 104, 370, 20);
			lblTxtempresa = UIFactory.getLabel(GXPanel1, "txtEmpresa", 2, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont( "Microsoft Sans Serif", 1, 12), false, 0, 20, 139, 370, 17);
			imgImagecontrol1 = UIFactory.getGXImage( GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme( )), 111, 12, 187, 80);
		}

		public override void setFocusFirst( )
		{
		}

		public override void reloadDynamicLists( int id )
		{
		}

		/// <summary>
		/// Gives every field its empty value and creates the data store provider. It then sets the
		/// program name used in the logs and Gx_date, the day that bounds the S123 loop and drives
		/// the fallbacks in S152.
		/// </summary>
		public override void initialize( )
		{
			AV28VDPath = "";
			AV29caminhoImagens = "";
			AV36TipoTarefaStr = "";
			AV35ErrorDsc = "";
			AV42StatusEmpresa = new GxSimpleCollection();
			scmdbuf = "";
			W00012_A1286EmpStatus = new short[1] ;
			W00012_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV21EmpRUC = "";
			W00013_A1286EmpStatus = new short[1] ;
			W00013_A1EmpCodigo = new long[1] ;
			W00013_A1285EmpSucStatus = new short[1] ;
			W00013_A156EmpRuc = new string[] {""} ;
			AV37auxErrorDsc = "";
			AV9Data = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV53Pgmname = "";
			W00014_A393RptStatus = new short[1] ;
			W00014_A388RptRucEmi = new string[] {""} ;
			W00014_A389RptDtaAssinatura = new DateTime[] { DateTime.MinValue} ;
			W00014_A390RptSeq = new int[1] ;
			W00014_A439RptRepCodigo = new long[1] ;
			W00014_n439RptRepCodigo = new bool[] {false} ;
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			AV38StatusReporte = new GxSimpleCollection();
			W00015_A390RptSeq = new int[1] ;
			W00015_A393RptStatus = new short[1] ;
			W00015_A388RptRucEmi = new string[] {""} ;
			W00015_A389RptDtaAssinatura = new DateTime[] { DateTime.MinValue} ;
			W00016_A1364EmpTarTipo = new short[1] ;
			W00016_A156EmpRuc = new string[] {""} ;
			W00016_A1559EmpTarDataInicio = new DateTime[] { DateTime.MinValue} ;
			W00016_n1559EmpTarDataInicio = new bool[] {false} ;
			A1559EmpTarDataInicio = DateTime.MinValue;
			W00017_A393RptStatus = new short[1] ;
			W00017_A389RptDtaAssinatura = new DateTime[] { DateTime.MinValue} ;
			W00017_A388RptRucEmi = new string[] {""} ;
			W00017_A390RptSeq = new int[1] ;
			W00017_A439RptRepCodigo = new long[1] ;
			W00017_n439RptRepCodigo = new bool[] {false} ;
			GXt_char1 = "";
			// The inner arrays are taken in the order of the cursor indexes 0 to 5 used by
			// execute. After each execute or readNext the code reads element 0 of the matching
			// buffers.
			pr_default = new DataStoreProvider(context, new ureportediarioold__default(),
				new Object[][] {
					new Object[] {
					W00012_A1286EmpStatus, W00012_A156EmpRuc
					}
					, new Object[] {
					W00013_A1286EmpStatus, W00013_A1EmpCodigo, W00013_A1285EmpSucStatus, W00013_A156EmpRuc
					}
					, new Object[] {
					W00014_A393RptStatus, W00014_A388RptRucEmi, W00014_A389RptDtaAssinatura, W00014_A390RptSeq, W00014_A439RptRepCodigo, W00014_n439RptRepCodigo
					}
					, new Object[] {
					W00015_A390RptSeq, W00015_A393RptStatus, W00015_A388RptRucEmi, W00015_A389RptDtaAssinatura
					}
					, new Object[] {
					W00016_A1364EmpTarTipo, W00016_A156EmpRuc, W00016_A1559EmpTarDataInicio, W00016_n1559EmpTarDataInicio
					}
					, new Object[] {
					W00017_A393RptStatus, W00017_A389RptDtaAssinatura, W00017_A388RptRucEmi, W00017_A390RptSeq, W00017_A439RptRepCodigo, W00017_n439RptRepCodigo
					}
				}
			);
			reloadDynamicLists(0);
			AV53Pgmname = "UReporteDiarioOld";
			// Gx_date is read once here, so a run that crosses midnight keeps the date at which it
			// started.
			Gx_date = DateTimeUtil.Today( context);
			AV53Pgmname = "UReporteDiarioOld";
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		protected void eventNoLevelContext( )
		{
			ControlsToVariables();
		}

		public override void eventLevelContext( )
		{
			ControlsToVariables();
		}

		protected void eventLevelResetContext( )
		{
		}

		protected void reloadGridRow( )
		{
		}

		public override void VariablesToControls( )
		{
		}

		public override void ControlsToVariables( )
		{
		}

		public override void setCurrentGXCursor( Object eventSource )
		{
		}

		public override void actionEventDispatch( Object eventSource )
		{
		}

		public override void gotFocusEventDispatch( Object eventSource )
		{
		}

		public override void focusEventDispatch( Object eventSource )
		{
		}

		public override void updateAttributes( Object eventSource )
		{
		}

		public override void itemEventDispatch( Object eventSource )
		{
		}

		public override void mouseEventDispatch( Object eventSource ,
												int modifier )
		{
		}

		/// <summary>
		/// Only an Enter key can be handled; every other key returns false.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource ,
											 int keyCode )
		{
			if (triggerEventEnter( eventSource , keyCode ))
			{
				return true;
			}
			return false ;
		}

		public override bool contextItemDispatch( Object eventSource ,
												 String action )
		{
			return false ;
		}

		public override bool menuActionPerformed( String action )
		{
			return false ;
		}

		public void refreshArray( String array )
		{
		}

		public void refreshSDT( String name )
		{
		}

		/// <summary>
		/// Stops threads, closes cursors and releases the application and base resources.
		/// Connections are closed only when IsMain, that is when the standalone constructor created
		/// the context.
		/// </summary>
		public override void cleanup( )
		{
			if ( ! exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
			com.genexus.Application.cleanup( base.context, this, this.remoteHandle);
			base.cleanup();
			if (IsMain)
			{
				this.context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		protected IGxDataStore dsDefault ;
		protected IGxContext context ;
		protected bool IsMain ;
		protected GXPanel GXPanel1 ;
		protected ILabel lblLabelcontrol1 ;
		protected ILabel lblTxtempresa ;
		protected IGXImage imgImagecontrol1 ;
		[ObjectCollection(ItemType=typeof( double ))]
		protected IGxCollection AV42StatusEmpresa ;
		protected short AV17ErrorCode ;
		protected short AV30TipoLog ;
		protected short AV45StatusDGI ;
		protected short GXt_int2 ;
		protected short A1286EmpStatus ;
		protected short A1285EmpSucStatus ;
		protected short AV43RptStatus ;
		protected short AV41AuxRptStatus ;
		protected short A393RptStatus ;
		protected short AV47RetStatusReporte ;
		/// <summary>
		/// These level flags record whether cursors 3, 4 and 5 returned at least one row.
		/// </summary>
		protected short AV55GXLvl175 ;
		protected short AV56GXLvl184 ;
		protected short A1364EmpTarTipo ;
		protected short AV57GXLvl212 ;
		protected int AV31RptSeq ;
		protected int A390RptSeq ;
		/// <summary>
		/// 0 means process all companies of cursor 0; any other value selects the first matching
		/// row of cursor 1.
		/// </summary>
		protected long AV8EmpCodigo ;
		protected long A1EmpCodigo ;
		protected long AV46QtdIntentos ;
		protected long A439RptRepCodigo ;
		/// <summary>
		/// Checked after each subroutine call to stop early and, when canCleanup allows, run
		/// cleanup.
		/// </summary>
		protected bool returnInSub ;
		protected bool n439RptRepCodigo ;
		protected bool AV34isError ;
		protected bool n1559EmpTarDataInicio ;
		protected string scmdbuf ;
		protected string A156EmpRuc ;
		/// <summary>
		/// RUC of the company being processed; the logging routines and report calls read it.
		/// </summary>
		protected string AV21EmpRUC ;
		protected string AV53Pgmname ;
		protected string A388RptRucEmi ;
		protected string GXt_char1 ;
		protected string AV28VDPath ;
		protected string AV29caminhoImagens ;
		protected string AV36TipoTarefaStr ;
		/// <summary>
		/// Holds the message text for the next log call; prpt001 and prpt006 also overwrite it
		/// through their out parameters.
		/// </summary>
		protected string AV35ErrorDsc ;
		protected string AV37auxErrorDsc ;
		/// <summary>
		/// The day being processed; S152 sets it, S123 advances it by one day, and S162 and S172
		/// read it.
		/// </summary>
		protected DateTime AV9Data ;
		protected DateTime Gx_date ;
		protected DateTime A389RptDtaAssinatura ;
		protected DateTime A1559EmpTarDataInicio ;
		[ObjectCollection(ItemType=typeof( double ))]
		protected IGxCollection AV38StatusReporte ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element row buffers filled by pr_default. Each name starts with the cursor it
		/// belongs to, and the n-prefixed arrays carry the null flag of the matching column.
		/// </summary>
		protected short[] W00012_A1286EmpStatus ;
		protected string[] W00012_A156EmpRuc ;
		protected short[] W00013_A1286EmpStatus ;
		protected long[] W00013_A1EmpCodigo ;
		protected short[] W00013_A1285EmpSucStatus ;
		protected string[] W00013_A156EmpRuc ;
		protected short[] W00014_A393RptStatus ;
		protected string[] W00014_A388RptRucEmi ;
		protected DateTime[] W00014_A389RptDtaAssinatura ;
		protected int[] W00014_A390RptSeq ;
		protected long[] W00014_A439RptRepCodigo ;
		protected bool[] W00014_n439RptRepCodigo ;
		protected int[] W00015_A390RptSeq ;
		protected short[] W00015_A393RptStatus ;
		protected string[] W00015_A388RptRucEmi ;
		protected DateTime[] W00015_A389RptDtaAssinatura ;
		protected short[] W00016_A1364EmpTarTipo ;
		protected string[] W00016_A156EmpRuc ;
		protected DateTime[] W00016_A1559EmpTarDataInicio ;
		protected bool[] W00016_n1559EmpTarDataInicio ;
		protected short[] W00017_A393RptStatus ;
		protected DateTime[] W00017_A389RptDtaAssinatura ;
		protected string[] W00017_A388RptRucEmi ;
		protected int[] W00017_A390RptSeq ;
		protected long[] W00017_A439RptRepCodigo ;
		protected bool[] W00017_n439RptRepCodigo ;
	}

}
