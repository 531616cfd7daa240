/*
 * Runs one repository migration pass chosen by a numeric mode and reports progress on the console
 * through context.StatusMessage. ExecuteCmdLine or execute stores the mode and an optional date
 * range in fields. ExecutePrivate then dispatches to one subroutine: S121 walks the date range one
 * day at a time through pnuc457, S131 calls pnuc459 once, and S111 calls pnuc457 once with an
 * empty date. Each subroutine brackets its work with two pnuc460 timestamps, then prints upload
 * and failure counts and the elapsed-time text from pnuc450. Any exception is reported with error
 * code 101, and cleanup runs last.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class amigracioncloudstorage : GXProcedure {
		public static int Main( string[] args )
		{
			return new amigracioncloudstorage().MainImpl(args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads up to three positional arguments: mode, start date and end date. A missing
		/// argument leaves the mode at 0 and the dates at DateTime.MinValue, which ExecutePrivate
		/// treats as not entered. Mode 0 falls through to the file migration in S131. The exit code
		/// comes from the runtime after execute returns.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args )
		{
			short aP0_TipoMigracionRepositorio;
			DateTime aP1_DataInicial;
			DateTime aP2_DataFinal;
			if ( 0 < args.Length )
			{
				aP0_TipoMigracionRepositorio = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoMigracionRepositorio = 0;
			}
			if ( 1 < args.Length )
			{
				aP1_DataInicial = context.localUtil.CToD( args[1], 2);
			}
			else
			{
				aP1_DataInicial = DateTime.MinValue;
			}
			if ( 2 < args.Length )
			{
				aP2_DataFinal = context.localUtil.CToD( args[2], 2);
			}
			else
			{
				aP2_DataFinal = DateTime.MinValue;
			}
			execute(aP0_TipoMigracionRepositorio, aP1_DataInicial, aP2_DataFinal);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. IsMain true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public amigracioncloudstorage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context. IsMain false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public amigracioncloudstorage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The parameters must be stored before initialize and ExecutePrivate run, because the
		/// subroutines read them from the fields. initialize does not reset these three fields.
		/// </summary>
		public void execute( short aP0_TipoMigracionRepositorio ,
							 DateTime aP1_DataInicial ,
							 DateTime aP2_DataFinal )
		{
			this.AV8TipoMigracionRepositorio = aP0_TipoMigracionRepositorio;
			this.AV9DataInicial = aP1_DataInicial;
			this.AV10DataFinal = aP2_DataFinal;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Same parameter handling as execute, but control goes to SubmitImpl instead of direct
		/// calls to initialize and ExecutePrivate.
		/// </summary>
		public void executeSubmit( short aP0_TipoMigracionRepositorio ,
								   DateTime aP1_DataInicial ,
								   DateTime aP2_DataFinal )
		{
			this.AV8TipoMigracionRepositorio = aP0_TipoMigracionRepositorio;
			this.AV9DataInicial = aP1_DataInicial;
			this.AV10DataFinal = aP2_DataFinal;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				System.Console.BackgroundColor = System.ConsoleColor.Blue;
				System.Console.ForegroundColor = System.ConsoleColor.Yellow;
				context.StatusMessage( "Inicio del proceso de migración de datos del repositorio");
				System.Console.BackgroundColor = System.ConsoleColor.Black;
				System.Console.ForegroundColor = System.ConsoleColor.Green;
				context.StatusMessage( "");
				// Mode 1 is the only mode that needs dates. Mode 3 runs S111. Mode 2 and any value
				// other than 1, 2 or 3 run S131.
				if ( AV8TipoMigracionRepositorio == 1 )
				{
					// DateTime.MinValue marks a date that was not supplied. Either missing date
					// ends the run here with a message and cleanup, before any migration routine
					// is called.
					if ( ( DateTime.MinValue == AV9DataInicial ) || ( DateTime.MinValue == AV10DataFinal ) )
					{
						context.StatusMessage( "Necesita ingresar la fecha de inicio y la fecha de finalización");
						System.Console.BackgroundColor = System.ConsoleColor.Blue;
						System.Console.ForegroundColor = System.ConsoleColor.Yellow;
						context.StatusMessage( "");
						context.StatusMessage( "Fin del proceso de migración de datos del repositorio");
						System.Console.ResetColor();
						cleanup();
						return  ;
					}
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else if ( AV8TipoMigracionRepositorio == 2 )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else if ( AV8TipoMigracionRepositorio == 3 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				// The closing banner is printed only when the chosen routine finished without an
				// exception. ResetColor restores the console colours changed above.
				System.Console.BackgroundColor = System.ConsoleColor.Blue;
				System.Console.ForegroundColor = System.ConsoleColor.Yellow;
				context.StatusMessage( "");
				context.StatusMessage( "Fin del proceso de migración de datos del repositorio");
				System.Console.ResetColor();
			}
			catch ( System.Exception e )
			{
				// Data-access exceptions get their type and stack trace added to the message; all
				// other exceptions use ToString alone.
				if ( e is GxADODataException )
				{
					AV11auxErrorDsc = e.GetType() + " - " + e.ToString() + " - " + e.StackTrace;
				}
				else
				{
					AV11auxErrorDsc = e.ToString();
				}
				AV12ErrorCode = 101;
				GXt_char1 = AV13ErrorDsc;
				// pcfe025 turns code 101 into a description through its out parameter. GXt_char1
				// is the temporary that carries that description back into AV13ErrorDsc.
				new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				// Printed as code, description and detail, e.g. "101 - <description>: <exception
				// text>". The exception is not rethrown; execution continues to cleanup.
				context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0)) + " - " + AV13ErrorDsc + ": " + AV11auxErrorDsc);
				System.Console.ResetColor();
			}
			cleanup();
		}

		/// <summary>
		/// Single pass that passes AV27EmptyDate (DateTime.MinValue) to pnuc457 in place of a real
		/// date, timed between two pnuc460 calls.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIANDO_XML_SEM_DATA' Routine */
			returnInSub = false;
			AV27EmptyDate = DateTime.MinValue;
			context.StatusMessage( "Enviando XML sem data");
			GXt_dtime2 = AV22IniExecDateTime;
			new pnuc460(context ).execute( out  GXt_dtime2) ;
			AV22IniExecDateTime = GXt_dtime2;
			new pnuc457(context ).execute( AV27EmptyDate, out  AV17QtdUpload, out  AV18QtdErro) ;
			context.StatusMessage( "	Archivos cargados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17QtdUpload), 10, 0)));
			context.StatusMessage( "	Fallas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18QtdErro), 10, 0)));
			GXt_dtime2 = AV23FimExecDateTime;
			new pnuc460(context ).execute( out  GXt_dtime2) ;
			AV23FimExecDateTime = GXt_dtime2;
			new pnuc450(context ).execute(  AV22IniExecDateTime,  AV23FimExecDateTime, out  AV24TiempoEjecucion) ;
			context.StatusMessage( "	Tiempo de ejecución: " + AV24TiempoEjecucion);
		}

		/// <summary>
		/// Walks backward one day at a time from AV10DataFinal to AV9DataInicial, comparing both
		/// with the time reset. It calls pnuc457 for each day and sums the upload and error counts
		/// per calendar month. When a step back crosses into another month, that month's totals and
		/// elapsed time are printed and the counters restart. The next month's header and start
		/// stamp are emitted only if the new day is still inside the range.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIANDO_XML_POR_DATA' Routine */
			returnInSub = false;
			AV14DataLoopAtual = AV10DataFinal;
			AV15MesAtual = (short)(DateTimeUtil.Month( AV14DataLoopAtual));
			AV16AnoAtual = (short)(DateTimeUtil.Year( AV14DataLoopAtual));
			context.StatusMessage( "Enviando " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15MesAtual), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16AnoAtual), 4, 0)));
			GXt_dtime2 = AV22IniExecDateTime;
			new pnuc460(context ).execute( out  GXt_dtime2) ;
			AV22IniExecDateTime = GXt_dtime2;
			AV20SumQtdUpload = 0;
			AV21SumQtdErro = 0;
			AV19isMudouMes = false;
			// Example: with final 5 Mar and initial 20 Feb, days 5 to 1 Mar are sent. Stepping to
			// 28 Feb prints the March totals and opens February. Days 28 to 20 Feb are then sent,
			// and stepping to 19 Feb ends the loop without a month change.
			while ( DateTimeUtil.ResetTime( AV14DataLoopAtual) >= DateTimeUtil.ResetTime( AV9DataInicial) )
			{
				new pnuc457(context ).execute( AV14DataLoopAtual, out  AV17QtdUpload, out  AV18QtdErro) ;
				AV20SumQtdUpload = AV20SumQtdUpload + AV17QtdUpload;
				AV21SumQtdErro = AV21SumQtdErro + AV18QtdErro;
				AV14DataLoopAtual = DateTimeUtil.DAdd(AV14DataLoopAtual, -1);
				AV19isMudouMes = false;
				// Comparing only the month number is enough here, because the date moves by a
				// single day and every month boundary changes the month.
				if ( AV15MesAtual != DateTimeUtil.Month( AV14DataLoopAtual) )
				{
					context.StatusMessage( "	Archivos cargados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20SumQtdUpload), 10, 0)));
					context.StatusMessage( "	Fallas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21SumQtdErro), 10, 0)));
					GXt_dtime2 = AV23FimExecDateTime;
					new pnuc460(context ).execute( out  GXt_dtime2) ;
					AV23FimExecDateTime = GXt_dtime2;
					new pnuc450(context ).execute(  AV22IniExecDateTime,  AV23FimExecDateTime, out  AV24TiempoEjecucion) ;
					context.StatusMessage( "	Tiempo de ejecución: " + AV24TiempoEjecucion);
					AV20SumQtdUpload = 0;
					AV21SumQtdErro = 0;
					if ( DateTimeUtil.ResetTime( AV14DataLoopAtual) >= DateTimeUtil.ResetTime( AV9DataInicial) )
					{
						AV15MesAtual = (short)(DateTimeUtil.Month( AV14DataLoopAtual));
						AV16AnoAtual = (short)(DateTimeUtil.Year( AV14DataLoopAtual));
						context.StatusMessage( "");
						GXt_dtime2 = AV22IniExecDateTime;
						new pnuc460(context ).execute( out  GXt_dtime2) ;
						AV22IniExecDateTime = GXt_dtime2;
						context.StatusMessage( "Enviando " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15MesAtual), 4, 0)) + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16AnoAtual), 4, 0)));
						AV19isMudouMes = true;
					}
				}
			}
			// If the start date is day 1, stepping back past it changed the month, so the last
			// totals were already printed inside the loop; otherwise they are still pending and
			// are printed here. When the final date precedes the initial date, the loop never
			// runs, and zero totals are printed here unless the initial day is 1.
			if ( DateTimeUtil.Day( AV9DataInicial) != 1 )
			{
				context.StatusMessage( "	Archivos cargados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV20SumQtdUpload), 10, 0)));
				context.StatusMessage( "	Fallas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21SumQtdErro), 10, 0)));
				GXt_dtime2 = AV23FimExecDateTime;
				new pnuc460(context ).execute( out  GXt_dtime2) ;
				AV23FimExecDateTime = GXt_dtime2;
				new pnuc450(context ).execute(  AV22IniExecDateTime,  AV23FimExecDateTime, out  AV24TiempoEjecucion) ;
				context.StatusMessage( "	Tiempo de ejecución: " + AV24TiempoEjecucion);
			}
		}

		/// <summary>
		/// Calls pnuc459 once with no inputs. Prints its upload and failure counts and the elapsed
		/// time between the two pnuc460 stamps.
		/// </summary>
		protected void S131( )
		{
			/* 'ARCHIVOS' Routine */
			returnInSub = false;
			GXt_dtime2 = AV22IniExecDateTime;
			new pnuc460(context ).execute( out  GXt_dtime2) ;
			AV22IniExecDateTime = GXt_dtime2;
			context.StatusMessage( "Migración de archivos: TNUC009Arquivos");
			new pnuc459(context ).execute( out  AV17QtdUpload, out  AV18QtdErro) ;
			context.StatusMessage( "	Archivos cargados: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17QtdUpload), 10, 0)));
			context.StatusMessage( "	Fallas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18QtdErro), 10, 0)));
			GXt_dtime2 = AV23FimExecDateTime;
			new pnuc460(context ).execute( out  GXt_dtime2) ;
			AV23FimExecDateTime = GXt_dtime2;
			new pnuc450(context ).execute(  AV22IniExecDateTime,  AV23FimExecDateTime, out  AV24TiempoEjecucion) ;
			context.StatusMessage( "	Tiempo de ejecución: " + AV24TiempoEjecucion);
		}

		/// <summary>
		/// Reached at the end of every path through ExecutePrivate. Closes cursors, closes
		/// connections only for a standalone instance, then calls ExitApp.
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
		/// Resets the working fields for a run. The mode and date fields keep the values the caller
		/// stored.
		/// </summary>
		public override void initialize( )
		{
			AV11auxErrorDsc = "";
			AV13ErrorDsc = "";
			GXt_char1 = "";
			AV27EmptyDate = DateTime.MinValue;
			AV22IniExecDateTime = (DateTime)(DateTime.MinValue);
			AV23FimExecDateTime = (DateTime)(DateTime.MinValue);
			AV24TiempoEjecucion = "";
			AV14DataLoopAtual = DateTime.MinValue;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
		}

		private short AV8TipoMigracionRepositorio ;
		private short AV12ErrorCode ;
		private short AV15MesAtual ;
		private short AV16AnoAtual ;
		private long AV17QtdUpload ;
		private long AV18QtdErro ;
		private long AV20SumQtdUpload ;
		private long AV21SumQtdErro ;
		private string GXt_char1 ;
		private DateTime AV22IniExecDateTime ;
		private DateTime AV23FimExecDateTime ;
		private DateTime GXt_dtime2 ;
		private DateTime AV9DataInicial ;
		private DateTime AV10DataFinal ;
		private DateTime AV27EmptyDate ;
		private DateTime AV14DataLoopAtual ;
		private bool returnInSub ;
		private bool AV19isMudouMes ;
		private string AV11auxErrorDsc ;
		private string AV13ErrorDsc ;
		private string AV24TiempoEjecucion ;
	}

}
