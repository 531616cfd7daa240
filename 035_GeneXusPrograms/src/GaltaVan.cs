/*
 * Runs one scheduled back-office task, picked by a numeric task type, for a single company, a
 * range of company codes, or all rows a cursor returns. The command line or a caller supplies ten
 * values, which execute copies into fields; initialize then binds one-element row buffers to the
 * data store provider, and ExecutePrivate runs the steps in a fixed order. It reads an audit
 * switch (S461), writes an audit entry (S221), builds a task label, logs a start message, runs the
 * one matching subroutine, and logs an end message. Any exception is logged instead. The
 * subroutines share the AV fields and the returnInSub flag, and they log through S181, which reads
 * AV21ErrorCode, AV22ErrorDsc and AV33TipoLog, so these must be set before each call.
 */
using System;
using GX;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// Each cursor index passed to pr_default matches one entry in the buffer table built in
	/// initialize. After each execute or readNext, the current row sits in element 0 of the P00SQn
	/// arrays, and the loops copy it into the A fields from there.
	/// </summary>
	public class galtavan : GXProcedure {
		/// <summary>
		/// The parameterless constructor runs here, so the instance owns its context and closes the
		/// connections itself in cleanup.
		/// </summary>
		public static int Main( string[] args)
		{
			return new galtavan().MainImpl(args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Reads up to ten positional arguments in parameter order. A missing argument becomes 0
		/// for numbers and an empty string for text, so a run with no arguments has TarTipo 0 and
		/// no company filter.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args)
		{
			// Numbers are parsed with "." as the decimal separator and then cast, which drops any
			// fraction: "12.7" gives EmpCodigo 12.
			long aP0_EmpCodigo ;
			if ( 0 < args.Length)
			aP0_EmpCodigo = (long) (NumberUtil.Val( args[0], ".")) ;
			else aP0_EmpCodigo = 0 ;
			short aP1_TarTipo ;
			if ( 1 < args.Length)
			aP1_TarTipo = (short) (NumberUtil.Val( args[1], ".")) ;
			else aP1_TarTipo = 0 ;
			int aP2_CFENumero ;
			if ( 2 < args.Length)
			aP2_CFENumero = (int) (NumberUtil.Val( args[2], ".")) ;
			else aP2_CFENumero = 0 ;
			// Text arguments such as the CFE series and the printer alias are taken exactly as
			// given, with no trimming.
			string aP3_CFESerie ;
			if ( 3 < args.Length)
			aP3_CFESerie = args[3] ;
			else aP3_CFESerie = "" ;
			short aP4_CFETipo ;
			if ( 4 < args.Length)
			aP4_CFETipo = (short) (NumberUtil.Val( args[4], ".")) ;
			else aP4_CFETipo = 0 ;
			short aP5_CFEImpFormato ;
			if ( 5 < args.Length)
			aP5_CFEImpFormato = (short) (NumberUtil.Val( args[5], ".")) ;
			else aP5_CFEImpFormato = 0 ;
			string aP6_ImpApelido ;
			if ( 6 < args.Length)
			aP6_ImpApelido = args[6] ;
			else aP6_ImpApelido = "" ;
			short aP7_CFEImpCantidad ;
			if ( 7 < args.Length)
			aP7_CFEImpCantidad = (short) (NumberUtil.Val( args[7], ".")) ;
			else aP7_CFEImpCantidad = 0 ;
			long aP8_EmpCodigoFinal ;
			if ( 8 < args.Length)
			aP8_EmpCodigoFinal = (long) (NumberUtil.Val( args[8], ".")) ;
			else aP8_EmpCodigoFinal = 0 ;
			short aP9_qtmesesRetroativos ;
			if ( 9 < args.Length)
			aP9_qtmesesRetroativos = (short) (NumberUtil.Val( args[9], ".")) ;
			else aP9_qtmesesRetroativos = 0 ;
			// The exit code comes from GXRuntime after the task has run, not from anything execute
			// returns.
			execute( aP0_EmpCodigo, aP1_TarTipo, aP2_CFENumero, aP3_CFESerie, aP4_CFETipo, aP5_CFEImpFormato, aP6_ImpApelido, aP7_CFEImpCantidad, aP8_EmpCodigoFinal, aP9_qtmesesRetroativos );
			return GXRuntime.ExitCode ;
		}

		/// <summary>
		/// This constructor is used when another program already owns the context. IsMain stays
		/// false, so cleanup leaves that caller's connections open.
		/// </summary>
		public galtavan( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// This constructor serves standalone runs. It creates and loads its own data stores and
		/// sets IsMain, so cleanup closes the connections when the task ends.
		/// </summary>
		public galtavan()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs the task synchronously. The parameters are copied into fields first, because
		/// initialize does not touch them and every subroutine reads them from there.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     short aP1_TarTipo ,
		                     int aP2_CFENumero ,
		                     string aP3_CFESerie ,
		                     short aP4_CFETipo ,
		                     short aP5_CFEImpFormato ,
		                     string aP6_ImpApelido ,
		                     short aP7_CFEImpCantidad ,
		                     long aP8_EmpCodigoFinal ,
		                     short aP9_qtmesesRetroativos )
		{
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV31TarTipo = aP1_TarTipo;
			this.AV13CFENumero = aP2_CFENumero;
			this.AV14CFESerie = aP3_CFESerie;
			this.AV15CFETipo = aP4_CFETipo;
			this.AV12CFEImpFormato = aP5_CFEImpFormato;
			this.AV26ImpApelido = aP6_ImpApelido;
			this.AV11CFEImpCantidad = aP7_CFEImpCantidad;
			this.AV38EmpCodigoFinal = aP8_EmpCodigoFinal;
			this.AV51qtmesesRetroativos = aP9_qtmesesRetroativos;
			// initialize must run before ExecutePrivate. It allocates the row buffers and
			// pr_default, and every cursor call depends on them.
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same ten values as execute but hands off to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_TarTipo ,
		                           int aP2_CFENumero ,
		                           string aP3_CFESerie ,
		                           short aP4_CFETipo ,
		                           short aP5_CFEImpFormato ,
		                           string aP6_ImpApelido ,
		                           short aP7_CFEImpCantidad ,
		                           long aP8_EmpCodigoFinal ,
		                           short aP9_qtmesesRetroativos )
		{
			this.AV18EmpCodigo = aP0_EmpCodigo;
			this.AV31TarTipo = aP1_TarTipo;
			this.AV13CFENumero = aP2_CFENumero;
			this.AV14CFESerie = aP3_CFESerie;
			this.AV15CFETipo = aP4_CFETipo;
			this.AV12CFEImpFormato = aP5_CFEImpFormato;
			this.AV26ImpApelido = aP6_ImpApelido;
			this.AV11CFEImpCantidad = aP7_CFEImpCantidad;
			this.AV38EmpCodigoFinal = aP8_EmpCodigoFinal;
			this.AV51qtmesesRetroativos = aP9_qtmesesRetroativos;
			SubmitImpl();
		}

		/// <summary>
		/// Shows the whole flow for one run: read the audit switch, audit, build a label, log code
		/// 90, dispatch on AV31TarTipo, log code 91, and finally cleanup. Every early return also
		/// goes through cleanup, so the cursors are closed on every path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// S461 has to come first, because S221 writes its audit entry only when the
			// AV44ParLOgHabilitado value loaded here equals 1.
			S461 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV48ErroCode = 0;
			AV49ErrorDesc = " ;RUC- " + AV19EmpRuc + " ;Inicio Tarefa Agendada " ;
			S221 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Builds AV32TarTipoStr, the label passed into the log texts. With a task type, the
			// domain description gets the company filter appended. For example, EmpCodigo 10 and
			// EmpCodigoFinal 20 add " - EmpCodigo: 10 al 20", and EmpCodigo 10 alone adds " -
			// EmpCodigo: 10".
			if ( AV31TarTipo != 0 )
			{
				AV32TarTipoStr = gxdomaintipotarefa.getDescription(context,(short)(AV31TarTipo));
				if ( ( AV18EmpCodigo != 0 ) && ( AV38EmpCodigoFinal != 0 ) )
				{
					AV32TarTipoStr = AV32TarTipoStr + " - " ;
					AV32TarTipoStr = AV32TarTipoStr + "EmpCodigo: " ;
					AV32TarTipoStr = AV32TarTipoStr + StringUtil.Trim( StringUtil.Str( (decimal)(AV18EmpCodigo), 10, 0)) ;
					AV32TarTipoStr = AV32TarTipoStr + " al " ;
					AV32TarTipoStr = AV32TarTipoStr + StringUtil.Trim( StringUtil.Str( (decimal)(AV38EmpCodigoFinal), 10, 0)) ;
				}
				else
				{
					if ( AV18EmpCodigo != 0 )
					{
						AV32TarTipoStr = AV32TarTipoStr + " - " ;
						AV32TarTipoStr = AV32TarTipoStr + "EmpCodigo: " ;
						AV32TarTipoStr = AV32TarTipoStr + StringUtil.Trim( StringUtil.Str( (decimal)(AV18EmpCodigo), 10, 0)) ;
					}
				}
			}
			else
			{
				// With no task type, the label depends on whether a complete CFE key was given
				// (number, non-blank series and type). That is the same test the dispatch below
				// uses to choose S171.
				if ( ( AV13CFENumero != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CFESerie)) && ( AV15CFETipo != 0 ) )
				{
					AV32TarTipoStr = "Impresión del CFE específico" ;
				}
				else
				{
					AV32TarTipoStr = "Todas" ;
				}
			}
			try
			{
				// pnuc255 supplies AV30StatusDGI. Task types 9, 13 and 19 only do their work when
				// this value equals 1.
				GXt_int1 = AV30StatusDGI;
				new pnuc255(context ).execute( out  GXt_int1) ;
				AV30StatusDGI = GXt_int1;
				// Code 90 is the start message. The text pnuc020 returns for it is formatted with
				// the task label as its first argument, then written by S181 with log type 3.
				AV21ErrorCode = 90;
				GXt_char2 = AV22ErrorDsc;
				new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char2) ;
				AV22ErrorDsc = GXt_char2;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV32TarTipoStr, "", "", "", "", "", "", "", "");
				AV33TipoLog = 3;
				/* Execute user subroutine: 'GRAVA_LOG' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Sets the process-wide TLS protocol set (1.0, 1.1 and 1.2) before any task runs,
				// so every outgoing connection made by the called procedures uses it.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				// Only one branch runs. A task type with no branch, such as 4 or 11, runs nothing
				// but still gets the start and end messages.
				if ( AV31TarTipo == 1 )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 2 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 3 )
				{
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 9 )
				{
					// Types 9 and 13 run their task only when AV30StatusDGI is 1. Any other status
					// goes to S291, which logs code 99 instead.
					if ( AV30StatusDGI == 1 )
					{
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						S291 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else if ( ( AV13CFENumero != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CFESerie)) && ( AV15CFETipo != 0 ) )
				{
					// This complete-CFE test comes before the checks for types 10 onward. So any
					// task type other than 1, 2, 3 and 9, including 0, prints the given CFE
					// through S171 whenever all three key values are present.
					S171 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 10 )
				{
					S191 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 12 )
				{
					S201 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 13 )
				{
					if ( AV30StatusDGI == 1 )
					{
						S211 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						S291 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else if ( AV31TarTipo == 14 )
				{
					S231 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 15 )
				{
					S241 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 16 )
				{
					S281 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 17 )
				{
					S261 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 18 )
				{
					S271 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 19 )
				{
					S301 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 20 )
				{
					S311 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 21 )
				{
					S321 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 33 )
				{
					S331 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 22 )
				{
					S341 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 23 )
				{
					S351 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 24 )
				{
					S361 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 25 )
				{
					S371 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 26 )
				{
					S381 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 27 )
				{
					S391 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 28 )
				{
					S401 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 29 )
				{
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 30 )
				{
					S411 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 31 )
				{
					S421 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 32 )
				{
					S431 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 34 )
				{
					S441 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else if ( AV31TarTipo == 35 )
				{
					S451 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Code 91 is the end message, built the same way as the start message. It is
				// written only when the dispatched subroutine returns without throwing.
				AV21ErrorCode = 91;
				GXt_char2 = AV22ErrorDsc;
				new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char2) ;
				AV22ErrorDsc = GXt_char2;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV32TarTipoStr, "", "", "", "", "", "", "", "");
				AV33TipoLog = 3;
				/* Execute user subroutine: 'GRAVA_LOG' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// Any exception from the task or its logging ends up here. The full exception text
				// becomes the second format argument of the message for code 98, logged with type
				// 1.
				AV9auxErrorDsc = e.ToString();
				AV21ErrorCode = 98;
				GXt_char2 = AV22ErrorDsc;
				new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char2) ;
				AV22ErrorDsc = GXt_char2;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV32TarTipoStr, AV9auxErrorDsc, "", "", "", "", "", "", "");
				AV33TipoLog = 1;
				try
				{
					/* Execute user subroutine: 'GRAVA_LOG' */
					S181 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				catch ( Exception )
				{
					// If writing the error log fails as well, the message is shown through
					// StatusMessage, so the failure is not lost silently.
					context.StatusMessage( AV22ErrorDsc);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Calls pnuc081 once per company code and once per RUC. With EmpCodigo 0, every row of
		/// cursor 0 is passed as (code, "") and every row of cursor 1 as (0, RUC). The
		/// single-company and range cases come next.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIAR.EMAIL' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo == 0 )
			{
				/* Using cursor P00SQ2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1285EmpSucStatus = P00SQ2_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ2_A1EmpCodigo[0];
					new pnuc081(context ).execute(  A1EmpCodigo, "") ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				/* Using cursor P00SQ3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1286EmpStatus = P00SQ3_A1286EmpStatus[0];
					A156EmpRuc = P00SQ3_A156EmpRuc[0];
					new pnuc081(context ).execute(  0, A156EmpRuc) ;
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else
			{
				// The outer test already rules out EmpCodigo 0, so this branch means exactly one
				// company: EmpCodigoFinal is 0.
				if ( ! (0==AV18EmpCodigo) && (0==AV38EmpCodigoFinal) )
				{
					new pnuc081(context ).execute(  AV18EmpCodigo, "") ;
					/* Using cursor P00SQ4 */
					pr_default.execute(2, new Object[] {AV18EmpCodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A1285EmpSucStatus = P00SQ4_A1285EmpSucStatus[0];
						A1EmpCodigo = P00SQ4_A1EmpCodigo[0];
						A156EmpRuc = P00SQ4_A156EmpRuc[0];
						new pnuc081(context ).execute(  0, A156EmpRuc) ;
						// Only the first row of cursor 2 is used. It supplies the RUC for the one
						// company, which is then passed once as (0, RUC).
						if (true) break;
					}
					pr_default.close(2);
				}
				else
				{
					// Range case: each company in cursor 3 gets its own pnuc081 call, but RUCs are
					// collected without duplicates, so each RUC is processed only once later.
					// Companies 10, 11 and 12 with RUCs A, A and B call pnuc081 three times by
					// code and leave {A, B} in the collection.
					AV39CollectionEmpRuc.Clear();
					/* Using cursor P00SQ5 */
					pr_default.execute(3, new Object[] {AV18EmpCodigo, AV38EmpCodigoFinal});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1285EmpSucStatus = P00SQ5_A1285EmpSucStatus[0];
						A1EmpCodigo = P00SQ5_A1EmpCodigo[0];
						A156EmpRuc = P00SQ5_A156EmpRuc[0];
						new pnuc081(context ).execute(  A1EmpCodigo, "") ;
						// A linear scan over the 1-based collection with exact string comparison.
						// The RUC is added only when no stored entry matches.
						AV41isJaTemRUT = false;
						AV57GXV1 = 1;
						while ( AV57GXV1 <= AV39CollectionEmpRuc.Count )
						{
							AV40AuxEmpRuc = AV39CollectionEmpRuc.GetString(AV57GXV1);
							if ( StringUtil.StrCmp(A156EmpRuc, AV40AuxEmpRuc) == 0 )
							{
								AV41isJaTemRUT = true;
								if (true) break;
							}
							AV57GXV1 = (int)(AV57GXV1+1);
						}
						if ( ! AV41isJaTemRUT )
						{
							AV39CollectionEmpRuc.Add(A156EmpRuc, 0);
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// The collected RUCs are handed to cursor 4 through dynParam before it is
					// opened. Each RUC row it returns then gets one pnuc081(0, RUC) call.
					pr_default.dynParam(4, new Object[]{ new Object[]{
					                                     A156EmpRuc ,
					                                     AV39CollectionEmpRuc ,
					                                     A1286EmpStatus } ,
					                                     new int[]{
					                                     2
					                                     }
					});
					/* Using cursor P00SQ6 */
					pr_default.execute(4);
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1286EmpStatus = P00SQ6_A1286EmpStatus[0];
						A156EmpRuc = P00SQ6_A156EmpRuc[0];
						new pnuc081(context ).execute(  0, A156EmpRuc) ;
						pr_default.readNext(4);
					}
					pr_default.close(4);
					// Clearing the collection here, and again before the scan, keeps RUCs from one
					// run out of the next use of the field.
					AV39CollectionEmpRuc.Clear();
				}
			}
		}

		/// <summary>
		/// Task 2 runs pcbd005 first and then the shared sender with the flag false. Task 29 (S141)
		/// skips pcbd005 and passes true.
		/// </summary>
		protected void S121( )
		{
			/* 'MAIL.SENDER' Routine */
			returnInSub = false;
			new pcbd005(context ).execute();
			AV42isDorraViaMail = false;
			S131 ();
			if (returnInSub) return;
		}

		protected void S141( )
		{
			/* 'AJUSTAR.EMAIL' Routine */
			returnInSub = false;
			AV42isDorraViaMail = true;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same three-way split as S111 (all, one company, or a range with RUCs deduplicated) over
		/// cursors 5 to 9. It calls pnuc078 and always passes AV42isDorraViaMail as set by S121 or
		/// S141.
		/// </summary>
		protected void S131( )
		{
			/* 'MAIL_SENDER_EXECUTOR' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo == 0 )
			{
				/* Using cursor P00SQ7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1285EmpSucStatus = P00SQ7_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ7_A1EmpCodigo[0];
					new pnuc078(context ).execute(  A1EmpCodigo, "", AV42isDorraViaMail) ;
					pr_default.readNext(5);
				}
				pr_default.close(5);
				/* Using cursor P00SQ8 */
				pr_default.execute(6);
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1286EmpStatus = P00SQ8_A1286EmpStatus[0];
					A156EmpRuc = P00SQ8_A156EmpRuc[0];
					new pnuc078(context ).execute(  0, A156EmpRuc, AV42isDorraViaMail) ;
					pr_default.readNext(6);
				}
				pr_default.close(6);
			}
			else
			{
				// Single company: one call by code, then one call by the RUC from the first row of
				// cursor 7.
				if ( ! (0==AV18EmpCodigo) && (0==AV38EmpCodigoFinal) )
				{
					new pnuc078(context ).execute(  AV18EmpCodigo, "", AV42isDorraViaMail) ;
					/* Using cursor P00SQ9 */
					pr_default.execute(7, new Object[] {AV18EmpCodigo});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A1EmpCodigo = P00SQ9_A1EmpCodigo[0];
						A156EmpRuc = P00SQ9_A156EmpRuc[0];
						new pnuc078(context ).execute(  0, A156EmpRuc, AV42isDorraViaMail) ;
						if (true) break;
					}
					pr_default.close(7);
				}
				else
				{
					// Range: the first-seen RUCs fill AV39CollectionEmpRuc, and the collection
					// then drives cursor 9 through dynParam, as in S111.
					AV39CollectionEmpRuc.Clear();
					/* Using cursor P00SQ10 */
					pr_default.execute(8, new Object[] {AV18EmpCodigo, AV38EmpCodigoFinal});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1285EmpSucStatus = P00SQ10_A1285EmpSucStatus[0];
						A1EmpCodigo = P00SQ10_A1EmpCodigo[0];
						A156EmpRuc = P00SQ10_A156EmpRuc[0];
						new pnuc078(context ).execute(  A1EmpCodigo, "", AV42isDorraViaMail) ;
						AV41isJaTemRUT = false;
						AV63GXV2 = 1;
						while ( AV63GXV2 <= AV39CollectionEmpRuc.Count )
						{
							AV40AuxEmpRuc = AV39CollectionEmpRuc.GetString(AV63GXV2);
							if ( StringUtil.StrCmp(A156EmpRuc, AV40AuxEmpRuc) == 0 )
							{
								AV41isJaTemRUT = true;
								if (true) break;
							}
							AV63GXV2 = (int)(AV63GXV2+1);
						}
						if ( ! AV41isJaTemRUT )
						{
							AV39CollectionEmpRuc.Add(A156EmpRuc, 0);
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					pr_default.dynParam(9, new Object[]{ new Object[]{
					                                     A156EmpRuc ,
					                                     AV39CollectionEmpRuc ,
					                                     A1286EmpStatus } ,
					                                     new int[]{
					                                     2
					                                     }
					});
					/* Using cursor P00SQ11 */
					pr_default.execute(9);
					while ( (pr_default.getStatus(9) != 101) )
					{
						A1286EmpStatus = P00SQ11_A1286EmpStatus[0];
						A156EmpRuc = P00SQ11_A156EmpRuc[0];
						new pnuc078(context ).execute(  0, A156EmpRuc, AV42isDorraViaMail) ;
						pr_default.readNext(9);
					}
					pr_default.close(9);
					AV39CollectionEmpRuc.Clear();
				}
			}
		}

		/// <summary>
		/// With no company, pnuc082 runs for every code from cursor 10. Otherwise it runs once for
		/// EmpCodigo, and EmpCodigoFinal is ignored.
		/// </summary>
		protected void S151( )
		{
			/* 'RETRY.MAIL.SENDER' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo == 0 )
			{
				/* Using cursor P00SQ12 */
				pr_default.execute(10);
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1285EmpSucStatus = P00SQ12_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ12_A1EmpCodigo[0];
					new pnuc082(context ).execute(  A1EmpCodigo) ;
					pr_default.readNext(10);
				}
				pr_default.close(10);
			}
			else
			{
				new pnuc082(context ).execute(  AV18EmpCodigo) ;
			}
		}

		/// <summary>
		/// Runs pnuc137 with no arguments. It is reached only for task 9 when AV30StatusDGI is 1.
		/// </summary>
		protected void S161( )
		{
			/* 'CONSULTAR.RUT' Routine */
			returnInSub = false;
			new pnuc137(context ).execute();
		}

		/// <summary>
		/// Prints one CFE identified by company, type, series and number. Each step runs only when
		/// the previous one left AV21ErrorCode at 0. The chain is: pnuc080 finds the file, pnuc168
		/// resolves the printer alias, pnom001 names the document, and pnuc164 prints
		/// AV11CFEImpCantidad copies.
		/// </summary>
		protected void S171( )
		{
			/* 'GERAR.PDF.INDIVIDUAL' Routine */
			returnInSub = false;
			AV29SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV29SDTChavesTabela.gxTpr_Tabela = "cfe1";
			AV29SDTChavesTabela.gxTpr_Empcodigo = AV18EmpCodigo;
			AV29SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV15CFETipo;
			AV29SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV14CFESerie;
			AV29SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV13CFENumero;
			AV24Filename = "";
			GXt_int1 = 0;
			// The key is built with table "cfe1" and the CFE fields. pnuc080 fills the directory
			// and file name, and the first ref value, passed as 0, is not read afterwards.
			new pnuc080(context ).execute(  AV29SDTChavesTabela, ref  GXt_int1, out  AV17Diretorio, ref  AV24Filename, out  AV21ErrorCode, out  AV22ErrorDsc) ;
			if ( AV21ErrorCode == 0 )
			{
				// The directory and file name are joined by plain concatenation, so whatever
				// pnuc080 returns must already contain any separator between them.
				AV17Diretorio = AV17Diretorio + AV24Filename;
				new pnuc168(context ).execute(  AV26ImpApelido, out  AV35SDTNUC020, out  AV21ErrorCode, out  AV22ErrorDsc) ;
				if ( AV21ErrorCode == 0 )
				{
					GXt_char2 = AV25FilenameToPrint;
					new pnom001(context ).execute(  AV18EmpCodigo,  AV15CFETipo,  AV14CFESerie,  AV13CFENumero, out  GXt_char2) ;
					AV25FilenameToPrint = GXt_char2;
					new pnuc164(context ).execute(  AV35SDTNUC020,  AV17Diretorio,  AV25FilenameToPrint,  AV11CFEImpCantidad, out  AV21ErrorCode, out  AV22ErrorDsc) ;
				}
			}
			// Because each step overwrites AV21ErrorCode and AV22ErrorDsc, the log entry carries
			// the code and text of whichever step failed first, written with log type 1.
			if ( AV21ErrorCode != 0 )
			{
				AV33TipoLog = 1;
				/* Execute user subroutine: 'GRAVA_LOG' */
				S181 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// With a company code, pnuc165 runs once with the RUC and the confirmation value from the
		/// first row of cursor 11. Without one, it runs for every row of cursor 12.
		/// </summary>
		protected void S191( )
		{
			/* 'GERAR.CCF' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo != 0 )
			{
				/* Using cursor P00SQ13 */
				pr_default.execute(11, new Object[] {AV18EmpCodigo});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1363EmpCFERecConfirmacao = P00SQ13_A1363EmpCFERecConfirmacao[0];
					n1363EmpCFERecConfirmacao = P00SQ13_n1363EmpCFERecConfirmacao[0];
					A1285EmpSucStatus = P00SQ13_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ13_A1EmpCodigo[0];
					A156EmpRuc = P00SQ13_A156EmpRuc[0];
					A1363EmpCFERecConfirmacao = P00SQ13_A1363EmpCFERecConfirmacao[0];
					n1363EmpCFERecConfirmacao = P00SQ13_n1363EmpCFERecConfirmacao[0];
					new pnuc165(context ).execute(  A156EmpRuc,  A1363EmpCFERecConfirmacao) ;
					if (true) break;
				}
				pr_default.close(11);
			}
			else
			{
				/* Using cursor P00SQ14 */
				pr_default.execute(12);
				while ( (pr_default.getStatus(12) != 101) )
				{
					A1363EmpCFERecConfirmacao = P00SQ14_A1363EmpCFERecConfirmacao[0];
					n1363EmpCFERecConfirmacao = P00SQ14_n1363EmpCFERecConfirmacao[0];
					A1286EmpStatus = P00SQ14_A1286EmpStatus[0];
					A156EmpRuc = P00SQ14_A156EmpRuc[0];
					new pnuc165(context ).execute(  A156EmpRuc,  A1363EmpCFERecConfirmacao) ;
					pr_default.readNext(12);
				}
				pr_default.close(12);
			}
		}

		/// <summary>
		/// pnuc174 runs for every code from cursor 13 when EmpCodigo is 0, otherwise once for the
		/// given code.
		/// </summary>
		protected void S201( )
		{
			/* 'GERACAOAUTOCFETESTES' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo == 0 )
			{
				/* Using cursor P00SQ15 */
				pr_default.execute(13);
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1285EmpSucStatus = P00SQ15_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ15_A1EmpCodigo[0];
					new pnuc174(context ).execute(  A1EmpCodigo) ;
					pr_default.readNext(13);
				}
				pr_default.close(13);
			}
			else
			{
				new pnuc174(context ).execute(  AV18EmpCodigo) ;
			}
		}

		/// <summary>
		/// Queries report status per RUC through pcfe130, going back AV51qtmesesRetroativos months,
		/// for companies that have an active certificate. It totals the reports returned and the
		/// RUCs queried, then logs both under code 408.
		/// </summary>
		protected void S211( )
		{
			returnInSub = false;
			// The two counters start at zero on every call. They are the first and second
			// arguments of the code 408 message at the end.
			AV16CountRptRutConsultados = 0;
			AV28QtdRptConsultados = 0;
			AV48ErroCode = 0;
			AV49ErrorDesc = " ;ConsultaEstadoReporteDiario " + gxdomainstatusdgi.getDescription(context,(short)(AV30StatusDGI));
			S221 ();
			if (returnInSub) return;
			if ( AV18EmpCodigo != 0 )
			{
				/* Using cursor P00SQ16 */
				pr_default.execute(14, new Object[] {AV18EmpCodigo});
				while ( (pr_default.getStatus(14) != 101) )
				{
					A1285EmpSucStatus = P00SQ16_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ16_A1EmpCodigo[0];
					A156EmpRuc = P00SQ16_A156EmpRuc[0];
					AV19EmpRuc = A156EmpRuc;
					if (true) break;
				}
				pr_default.close(14);
				// pnuc259 checks the RUC read from the first row of cursor 14. Without an active
				// certificate, no query runs, and only an audit entry is written.
				new pnuc259(context ).execute(  AV19EmpRuc, out  AV23ExisteCertificadoAtivo) ;
				if ( AV23ExisteCertificadoAtivo )
				{
					/* Using cursor P00SQ17 */
					pr_default.execute(15, new Object[] {AV18EmpCodigo});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A1285EmpSucStatus = P00SQ17_A1285EmpSucStatus[0];
						A1EmpCodigo = P00SQ17_A1EmpCodigo[0];
						A156EmpRuc = P00SQ17_A156EmpRuc[0];
						// pcfe130 returns the count of this RUC's reports through a short. The
						// running total is a long, so it can exceed the short range.
						GXt_int1 = (short)(AV28QtdRptConsultados);
						new pcfe130(context ).execute(  A156EmpRuc,  AV51qtmesesRetroativos, out  GXt_int1) ;
						AV28QtdRptConsultados = (long)(AV28QtdRptConsultados+GXt_int1);
						AV16CountRptRutConsultados = (long)(AV16CountRptRutConsultados+1);
						// A total of 100000 or more writes an audit entry with the limit and the
						// total. In the single-company case this only records the event, because
						// the loop ends after one row anyway.
						if ( AV28QtdRptConsultados >= 100000 )
						{
							AV43limite = 100000;
							AV48ErroCode = 0;
							AV49ErrorDesc = " ;RUC- " + AV19EmpRuc + " ;Limite Tarefa Dia " + StringUtil.Str( (decimal)(AV43limite), 10, 0) + " ;Reportes Consultados- " + StringUtil.Str( (decimal)(AV28QtdRptConsultados), 10, 0) ;
							S221 ();
							if ( returnInSub )
							{
								pr_default.close(15);
								returnInSub = true;
								if (true) return;
							}
							if (true) break;
						}
						if (true) break;
					}
					pr_default.close(15);
				}
				else
				{
					AV48ErroCode = 0;
					AV49ErrorDesc = " ;RUC- " + AV19EmpRuc + " ;ConsultaEstadoReporteDiario Por Empresa ; Sem Certificado Ativo - " + StringUtil.BoolToStr( AV23ExisteCertificadoAtivo) ;
					S221 ();
					if (returnInSub) return;
				}
			}
			else
			{
				/* Using cursor P00SQ18 */
				pr_default.execute(16);
				// All-company case: each RUC from cursor 16 is checked for a certificate.
				// Companies without one get an audit entry and are skipped.
				while ( (pr_default.getStatus(16) != 101) )
				{
					A1286EmpStatus = P00SQ18_A1286EmpStatus[0];
					A156EmpRuc = P00SQ18_A156EmpRuc[0];
					AV19EmpRuc = A156EmpRuc;
					new pnuc259(context ).execute(  AV19EmpRuc, out  AV23ExisteCertificadoAtivo) ;
					if ( AV23ExisteCertificadoAtivo )
					{
						GXt_int1 = (short)(AV28QtdRptConsultados);
						new pcfe130(context ).execute(  A156EmpRuc,  AV51qtmesesRetroativos, out  GXt_int1) ;
						AV28QtdRptConsultados = (long)(AV28QtdRptConsultados+GXt_int1);
						AV16CountRptRutConsultados = (long)(AV16CountRptRutConsultados+1);
						// Here the 100000 limit stops the scan. With totals of 60000 and then
						// 45000, the second company brings the sum to 105000, so it is audited and
						// no further RUCs are queried.
						if ( AV28QtdRptConsultados >= 100000 )
						{
							AV43limite = 100000;
							AV48ErroCode = 0;
							AV49ErrorDesc = " ;RUC- " + AV19EmpRuc + " ;Limite Tarefa Dia " + StringUtil.Str( (decimal)(AV43limite), 10, 0) + " ;Reportes Consultados- " + StringUtil.Str( (decimal)(AV28QtdRptConsultados), 10, 0) ;
							S221 ();
							if ( returnInSub )
							{
								pr_default.close(16);
								returnInSub = true;
								if (true) return;
							}
							if (true) break;
						}
					}
					else
					{
						AV48ErroCode = 0;
						AV49ErrorDesc = " ;RUC- " + AV19EmpRuc + " ;ConsultaEstadoReporteDiario Empresa  Sem Certificado Ativo - " + StringUtil.BoolToStr( AV23ExisteCertificadoAtivo) ;
						S221 ();
						if ( returnInSub )
						{
							pr_default.close(16);
							returnInSub = true;
							if (true) return;
						}
					}
					pr_default.readNext(16);
				}
				pr_default.close(16);
			}
			// S221 leaves AV33TipoLog at 0, so S181 writes this code 408 summary with the default
			// type 3. The total is the first format argument and the RUC count the second.
			AV21ErrorCode = 408;
			GXt_char2 = AV22ErrorDsc;
			new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char2) ;
			AV22ErrorDsc = GXt_char2;
			AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, StringUtil.LTrimStr( (decimal)(AV28QtdRptConsultados), 10, 0), StringUtil.LTrimStr( (decimal)(AV16CountRptRutConsultados), 10, 0), "", "", "", "", "", "", "");
			/* Execute user subroutine: 'GRAVA_LOG' */
			S181 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// pcfe133 runs for the RUC in the first row of cursor 17 when a company code is given,
		/// otherwise for every RUC in cursor 18.
		/// </summary>
		protected void S231( )
		{
			/* 'EXCLUI.CENCF' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo != 0 )
			{
				/* Using cursor P00SQ19 */
				pr_default.execute(17, new Object[] {AV18EmpCodigo});
				while ( (pr_default.getStatus(17) != 101) )
				{
					A1285EmpSucStatus = P00SQ19_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ19_A1EmpCodigo[0];
					A156EmpRuc = P00SQ19_A156EmpRuc[0];
					new pcfe133(context ).execute(  A156EmpRuc) ;
					if (true) break;
				}
				pr_default.close(17);
			}
			else
			{
				/* Using cursor P00SQ20 */
				pr_default.execute(18);
				while ( (pr_default.getStatus(18) != 101) )
				{
					A1286EmpStatus = P00SQ20_A1286EmpStatus[0];
					A156EmpRuc = P00SQ20_A156EmpRuc[0];
					new pcfe133(context ).execute(  A156EmpRuc) ;
					pr_default.readNext(18);
				}
				pr_default.close(18);
			}
		}

		/// <summary>
		/// For each selected RUC, pcfe135 runs only when its stored key passes S251 and
		/// pnuc172.executeUdp with 14 returns "A".
		/// </summary>
		protected void S241( )
		{
			/* 'GERACAO.NOTIFICACAO.EVENTO' Routine */
			returnInSub = false;
			if ( AV18EmpCodigo != 0 )
			{
				// The key is reset before the lookup, so if cursor 19 returns no row, S251 sees an
				// empty key and marks it invalid instead of reusing an earlier one.
				AV20EmpVOCChave = "";
				/* Using cursor P00SQ21 */
				pr_default.execute(19, new Object[] {AV18EmpCodigo});
				while ( (pr_default.getStatus(19) != 101) )
				{
					A1285EmpSucStatus = P00SQ21_A1285EmpSucStatus[0];
					A1EmpCodigo = P00SQ21_A1EmpCodigo[0];
					A156EmpRuc = P00SQ21_A156EmpRuc[0];
					A1518EmpVOCChave = P00SQ21_A1518EmpVOCChave[0];
					n1518EmpVOCChave = P00SQ21_n1518EmpVOCChave[0];
					A1518EmpVOCChave = P00SQ21_A1518EmpVOCChave[0];
					n1518EmpVOCChave = P00SQ21_n1518EmpVOCChave[0];
					AV19EmpRuc = A156EmpRuc;
					AV20EmpVOCChave = A1518EmpVOCChave;
					if (true) break;
				}
				pr_default.close(19);
				S251 ();
				if (returnInSub) return;
				if ( AV27isChaveValida )
				{
					if ( StringUtil.StrCmp(new pnuc172(context).executeUdp(  AV19EmpRuc, 14), "A") == 0 )
					{
						new pcfe135(context ).execute(  AV19EmpRuc) ;
					}
				}
			}
			else
			{
				/* Using cursor P00SQ22 */
				pr_default.execute(20);
				while ( (pr_default.getStatus(20) != 101) )
				{
					A1286EmpStatus = P00SQ22_A1286EmpStatus[0];
					A156EmpRuc = P00SQ22_A156EmpRuc[0];
					A1518EmpVOCChave = P00SQ22_A1518EmpVOCChave[0];
					n1518EmpVOCChave = P00SQ22_n1518EmpVOCChave[0];
					AV19EmpRuc = A156EmpRuc;
					AV20EmpVOCChave = A1518EmpVOCChave;
					// AV19EmpRuc and AV20EmpVOCChave are overwritten on every row before S251
					// runs, so each company's key is checked against its own RUC.
					S251 ();
					if ( returnInSub )
					{
						pr_default.close(20);
						returnInSub = true;
						if (true) return;
					}
					if ( AV27isChaveValida )
					{
						if ( StringUtil.StrCmp(new pnuc172(context).executeUdp(  AV19EmpRuc, 14), "A") == 0 )
						{
							new pcfe135(context ).execute(  AV19EmpRuc) ;
						}
					}
					pr_default.readNext(20);
				}
				pr_default.close(20);
			}
		}

		protected void S261( )
		{
			/* 'BUSCA.COMUNICADOS' Routine */
			returnInSub = false;
			new pnuc251(context ).execute();
		}

		/// <summary>
		/// pnuc276 reports its own error code and text. A nonzero code is copied into the shared
		/// log fields and written with type 1. A zero code writes nothing here, and the end message
		/// still follows.
		/// </summary>
		protected void S271( )
		{
			/* 'RECEBE.DOC.SINCRONIZA.STATUS' Routine */
			returnInSub = false;
			new pnuc276(context ).execute( out  AV8AuxErrorCode, out  AV9auxErrorDsc) ;
			if ( AV8AuxErrorCode != 0 )
			{
				AV21ErrorCode = AV8AuxErrorCode;
				AV22ErrorDsc = AV9auxErrorDsc;
				AV33TipoLog = 1;
				/* Execute user subroutine: 'GRAVA_LOG' */
				S181 ();
				if (returnInSub) return;
			}
			// Clears the auxiliary text so a later error message in the same run does not start
			// from this one.
			AV9auxErrorDsc = "";
		}

		/// <summary>
		/// A blank or whitespace-only key counts as invalid without calling pnuc242. Otherwise
		/// pnuc242 runs with mode 2 and the RUC, and it may also rewrite AV20EmpVOCChave, since the
		/// key is passed by ref.
		/// </summary>
		protected void S251( )
		{
			/* 'VALIDAR.CHAVE.EMISSAO' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20EmpVOCChave)) )
			{
				AV27isChaveValida = false;
			}
			else
			{
				new pnuc242(context ).execute(  2,  AV19EmpRuc, ref  AV20EmpVOCChave, out  AV27isChaveValida) ;
			}
		}

		protected void S281( )
		{
			/* 'AJUSTAR.SEGURANCA.TLS' Routine */
			returnInSub = false;
			new pnuc244(context ).execute();
		}

		/// <summary>
		/// The single writer for the process log. Callers set AV21ErrorCode, AV22ErrorDsc and
		/// AV33TipoLog first, and the entry is written with the program name and 13 as the second
		/// argument.
		/// </summary>
		protected void S181( )
		{
			/* 'GRAVA_LOG' Routine */
			returnInSub = false;
			// A log type of 0 means the caller did not choose one, so it defaults to 3.
			if ( AV33TipoLog == 0 )
			{
				AV33TipoLog = 3;
			}
			new plog004(context ).execute(  AV18EmpCodigo,  13,  AV21ErrorCode,  AV22ErrorDsc,  AV76Pgmname,  AV33TipoLog) ;
			// Resetting the type after writing means the next log call uses the default 3 unless
			// its caller sets a type again.
			AV33TipoLog = 0;
		}

		/// <summary>
		/// Reached for tasks 9 and 13 when AV30StatusDGI is not 1. It logs code 99 with the task
		/// label instead of running the task.
		/// </summary>
		protected void S291( )
		{
			returnInSub = false;
			AV21ErrorCode = 99;
			GXt_char2 = AV22ErrorDsc;
			new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char2) ;
			AV22ErrorDsc = GXt_char2;
			AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, AV32TarTipoStr, "", "", "", "", "", "", "", "");
			AV33TipoLog = 3;
			/* Execute user subroutine: 'GRAVA_LOG' */
			S181 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The status check is repeated here. pnuc294 receives EmpCodigo even when it is 0, and the
		/// range end is not passed.
		/// </summary>
		protected void S301( )
		{
			/* 'RECEBER.ENCF.MAIL' Routine */
			returnInSub = false;
			if ( AV30StatusDGI == 1 )
			{
				new pnuc294(context ).execute(  AV18EmpCodigo) ;
			}
		}

		protected void S311( )
		{
			/* 'SINCRONIZA.CONFIG' Routine */
			returnInSub = false;
			new pnuc403(context ).execute();
		}

		/// <summary>
		/// Tasks 21 and 33 call the same pnuc412 and differ only in the flag: false here, true in
		/// S331.
		/// </summary>
		protected void S321( )
		{
			/* 'SINCRONIZA.CONFIG.TELECOM' Routine */
			returnInSub = false;
			new pnuc412(context ).execute(  false);
		}

		protected void S331( )
		{
			/* 'SINCRONIZA.CONFIG.TELECOM.ENTEGRA' Routine */
			returnInSub = false;
			new pnuc412(context ).execute(  true);
		}

		protected void S341( )
		{
			/* 'CONSULTAR.RUC' Routine */
			returnInSub = false;
			new pnuc411(context ).execute();
		}

		protected void S351( )
		{
			/* 'BUSCAR.RECEBIDOS.NA.BD' Routine */
			returnInSub = false;
			new percferecebidosbd(context ).execute();
		}

		protected void S361( )
		{
			/* 'LIMPEZA.HABILITACOES' Routine */
			returnInSub = false;
			new pnuc528(context ).execute();
		}

		/// <summary>
		/// pnuc584 gets both ends of the company range, so its handling of 0 values rests on
		/// pnuc584 itself.
		/// </summary>
		protected void S371( )
		{
			/* 'RETRY.INT.SENDER' Routine */
			returnInSub = false;
			new pnuc584(context ).execute(  AV18EmpCodigo,  AV38EmpCodigoFinal) ;
		}

		protected void S381( )
		{
			/* 'GERACAO.CFE.AUTOMATICO.133' Routine */
			returnInSub = false;
			new pnuc592(context ).execute(  AV18EmpCodigo,  AV38EmpCodigoFinal) ;
		}

		protected void S391( )
		{
			/* 'BUSCA.CONSULTA.GUIAS.DGI' Routine */
			returnInSub = false;
			new pnuc607(context ).execute();
		}

		protected void S401( )
		{
			/* 'SYNC.MISSING.LOTES.DGI' Routine */
			returnInSub = false;
			new pnuc616(context ).execute();
		}

		protected void S411( )
		{
			/* 'FIND.TMP.MAIL.SENDER' Routine */
			returnInSub = false;
			new pnuc631(context ).execute();
		}

		protected void S421( )
		{
			/* 'DOWNLOAD.DO.CERTIFICADO' Routine */
			returnInSub = false;
			new pnuc645(context ).execute();
		}

		protected void S431( )
		{
			/* 'SINCRONIZA.STATUS' Routine */
			returnInSub = false;
			new pnuc701(context ).execute();
		}

		/// <summary>
		/// Tasks 34 and 35 both call pint009, with mode 1 here and mode 2 in S451.
		/// </summary>
		protected void S441( )
		{
			/* 'INT009' Routine */
			returnInSub = false;
			new pint009(context ).execute(  1);
		}

		protected void S451( )
		{
			/* 'BUSCA.LOG1.COM.STATUS.DGI' Routine */
			returnInSub = false;
			new pint009(context ).execute(  2);
		}

		/// <summary>
		/// Copies the flag from the first row of cursor 21 into AV44ParLOgHabilitado. If no row
		/// comes back, the field keeps its previous value, which is 0 on a fresh instance, so
		/// auditing stays off.
		/// </summary>
		protected void S461( )
		{
			/* 'ADT224' Routine */
			returnInSub = false;
			/* Using cursor P00SQ23 */
			pr_default.execute(21);
			while ( (pr_default.getStatus(21) != 101) )
			{
				A2268ParLogHabilitado = P00SQ23_A2268ParLogHabilitado[0];
				n2268ParLogHabilitado = P00SQ23_n2268ParLogHabilitado[0];
				A224ParCodigo = P00SQ23_A224ParCodigo[0];
				AV44ParLOgHabilitado = A2268ParLogHabilitado;
				if (true) break;
			}
			pr_default.close(21);
		}

		/// <summary>
		/// Writes an audit entry through plog001 only when the switch equals 1. It uses origin 29
		/// and code 999999, with AV48ErroCode narrowed to short and AV49ErrorDesc as the text.
		/// </summary>
		protected void S221( )
		{
			/* 'ADT022' Routine */
			returnInSub = false;
			if ( AV44ParLOgHabilitado == 1 )
			{
				AV33TipoLog = 1;
				AV45LogOrigem = 29;
				AV46LogCAECodigo = 999999;
				new plog001(context ).execute(  AV18EmpCodigo, "", 0, 0, "", 0,  AV46LogCAECodigo,  AV45LogOrigem, (short)(AV48ErroCode),  AV49ErrorDesc,  AV76Pgmname,  AV33TipoLog) ;
			}
			// The type is reset whether or not an entry was written, so the S181 call that follows
			// picks its default unless a type is set again.
			AV33TipoLog = 0;
		}

		/// <summary>
		/// Closes this program's cursors on every exit path. It closes the database connections
		/// only when this instance created its own context, then ends through ExitApp.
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
		/// Sets the string fields to empty, allocates a one-element buffer per cursor column, and
		/// creates pr_default. Any new cursor needs its buffers added here in the same position as
		/// its index.
		/// </summary>
		public override void initialize( )
		{
			AV49ErrorDesc = "";
			AV19EmpRuc = "";
			AV32TarTipoStr = "";
			AV22ErrorDsc = "";
			AV9auxErrorDsc = "";
			P00SQ2_A1285EmpSucStatus = new short[1] ;
			P00SQ2_A1EmpCodigo = new long[1] ;
			P00SQ3_A1286EmpStatus = new short[1] ;
			P00SQ3_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00SQ4_A1285EmpSucStatus = new short[1] ;
			P00SQ4_A1EmpCodigo = new long[1] ;
			P00SQ4_A156EmpRuc = new string[] {""} ;
			// The RUC collection is created once per run, and S111 and S131 clear it before and
			// after each range pass.
			AV39CollectionEmpRuc = new GxSimpleCollection<string>();
			P00SQ5_A1285EmpSucStatus = new short[1] ;
			P00SQ5_A1EmpCodigo = new long[1] ;
			P00SQ5_A156EmpRuc = new string[] {""} ;
			AV40AuxEmpRuc = "";
			P00SQ6_A1286EmpStatus = new short[1] ;
			P00SQ6_A156EmpRuc = new string[] {""} ;
			P00SQ7_A1285EmpSucStatus = new short[1] ;
			P00SQ7_A1EmpCodigo = new long[1] ;
			P00SQ8_A1286EmpStatus = new short[1] ;
			P00SQ8_A156EmpRuc = new string[] {""} ;
			P00SQ9_A1EmpCodigo = new long[1] ;
			P00SQ9_A156EmpRuc = new string[] {""} ;
			P00SQ10_A1285EmpSucStatus = new short[1] ;
			P00SQ10_A1EmpCodigo = new long[1] ;
			P00SQ10_A156EmpRuc = new string[] {""} ;
			P00SQ11_A1286EmpStatus = new short[1] ;
			P00SQ11_A156EmpRuc = new string[] {""} ;
			P00SQ12_A1285EmpSucStatus = new short[1] ;
			P00SQ12_A1EmpCodigo = new long[1] ;
			AV29SDTChavesTabela = new SdtSDTChavesTabela(context);
			AV24Filename = "";
			AV17Diretorio = "";
			AV35SDTNUC020 = new SdtSDTNUC020(context);
			AV25FilenameToPrint = "";
			P00SQ13_A1363EmpCFERecConfirmacao = new short[1] ;
			P00SQ13_n1363EmpCFERecConfirmacao = new bool[] {false} ;
			P00SQ13_A1285EmpSucStatus = new short[1] ;
			P00SQ13_A1EmpCodigo = new long[1] ;
			P00SQ13_A156EmpRuc = new string[] {""} ;
			P00SQ14_A1363EmpCFERecConfirmacao = new short[1] ;
			P00SQ14_n1363EmpCFERecConfirmacao = new bool[] {false} ;
			P00SQ14_A1286EmpStatus = new short[1] ;
			P00SQ14_A156EmpRuc = new string[] {""} ;
			P00SQ15_A1285EmpSucStatus = new short[1] ;
			P00SQ15_A1EmpCodigo = new long[1] ;
			P00SQ16_A1285EmpSucStatus = new short[1] ;
			P00SQ16_A1EmpCodigo = new long[1] ;
			P00SQ16_A156EmpRuc = new string[] {""} ;
			P00SQ17_A1285EmpSucStatus = new short[1] ;
			P00SQ17_A1EmpCodigo = new long[1] ;
			P00SQ17_A156EmpRuc = new string[] {""} ;
			P00SQ18_A1286EmpStatus = new short[1] ;
			P00SQ18_A156EmpRuc = new string[] {""} ;
			P00SQ19_A1285EmpSucStatus = new short[1] ;
			P00SQ19_A1EmpCodigo = new long[1] ;
			P00SQ19_A156EmpRuc = new string[] {""} ;
			P00SQ20_A1286EmpStatus = new short[1] ;
			P00SQ20_A156EmpRuc = new string[] {""} ;
			AV20EmpVOCChave = "";
			P00SQ21_A1285EmpSucStatus = new short[1] ;
			P00SQ21_A1EmpCodigo = new long[1] ;
			P00SQ21_A156EmpRuc = new string[] {""} ;
			P00SQ21_A1518EmpVOCChave = new string[] {""} ;
			P00SQ21_n1518EmpVOCChave = new bool[] {false} ;
			A1518EmpVOCChave = "";
			P00SQ22_A1286EmpStatus = new short[1] ;
			P00SQ22_A156EmpRuc = new string[] {""} ;
			P00SQ22_A1518EmpVOCChave = new string[] {""} ;
			P00SQ22_n1518EmpVOCChave = new bool[] {false} ;
			AV76Pgmname = "";
			GXt_char2 = "";
			P00SQ23_A2268ParLogHabilitado = new short[1] ;
			P00SQ23_n2268ParLogHabilitado = new bool[] {false} ;
			P00SQ23_A224ParCodigo = new long[1] ;
			// The outer array order defines the cursor indices: entry 0 holds the P00SQ2 buffers
			// and entry 21 holds P00SQ23. Inserting or reordering an entry would shift every index
			// used with execute, getStatus and readNext.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.galtavan__default(),
			   new Object[][] {
			       new Object[] {
			      P00SQ2_A1285EmpSucStatus, P00SQ2_A1EmpCodigo
			      }
			      , new Object[] {
			      P00SQ3_A1286EmpStatus, P00SQ3_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ4_A1285EmpSucStatus, P00SQ4_A1EmpCodigo, P00SQ4_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ5_A1285EmpSucStatus, P00SQ5_A1EmpCodigo, P00SQ5_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ6_A1286EmpStatus, P00SQ6_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ7_A1285EmpSucStatus, P00SQ7_A1EmpCodigo
			      }
			      , new Object[] {
			      P00SQ8_A1286EmpStatus, P00SQ8_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ9_A1EmpCodigo, P00SQ9_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ10_A1285EmpSucStatus, P00SQ10_A1EmpCodigo, P00SQ10_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ11_A1286EmpStatus, P00SQ11_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ12_A1285EmpSucStatus, P00SQ12_A1EmpCodigo
			      }
			      , new Object[] {
			      P00SQ13_A1363EmpCFERecConfirmacao, P00SQ13_n1363EmpCFERecConfirmacao, P00SQ13_A1285EmpSucStatus, P00SQ13_A1EmpCodigo, P00SQ13_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ14_A1363EmpCFERecConfirmacao, P00SQ14_n1363EmpCFERecConfirmacao, P00SQ14_A1286EmpStatus, P00SQ14_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ15_A1285EmpSucStatus, P00SQ15_A1EmpCodigo
			      }
			      , new Object[] {
			      P00SQ16_A1285EmpSucStatus, P00SQ16_A1EmpCodigo, P00SQ16_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ17_A1285EmpSucStatus, P00SQ17_A1EmpCodigo, P00SQ17_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ18_A1286EmpStatus, P00SQ18_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ19_A1285EmpSucStatus, P00SQ19_A1EmpCodigo, P00SQ19_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ20_A1286EmpStatus, P00SQ20_A156EmpRuc
			      }
			      , new Object[] {
			      P00SQ21_A1285EmpSucStatus, P00SQ21_A1EmpCodigo, P00SQ21_A156EmpRuc, P00SQ21_A1518EmpVOCChave, P00SQ21_n1518EmpVOCChave
			      }
			      , new Object[] {
			      P00SQ22_A1286EmpStatus, P00SQ22_A156EmpRuc, P00SQ22_A1518EmpVOCChave, P00SQ22_n1518EmpVOCChave
			      }
			      , new Object[] {
			      P00SQ23_A2268ParLogHabilitado, P00SQ23_n2268ParLogHabilitado, P00SQ23_A224ParCodigo
			      }
			   }
			);
			// AV76Pgmname is sent with every log and audit entry, so it must be set before any of
			// them is written.
			AV76Pgmname = "GaltaVan";
			/* GeneXus formulas. */
			AV76Pgmname = "GaltaVan";
		}

		/// <summary>
		/// The task type selects the dispatch branch in ExecutePrivate, and with 0 the CFE-key test
		/// decides.
		/// </summary>
		private short AV31TarTipo ;
		private short AV15CFETipo ;
		private short AV12CFEImpFormato ;
		private short AV11CFEImpCantidad ;
		private short AV51qtmesesRetroativos ;
		private short AV30StatusDGI ;
		private short AV21ErrorCode ;
		private short AV33TipoLog ;
		private short A1285EmpSucStatus ;
		private short A1286EmpStatus ;
		private short A1363EmpCFERecConfirmacao ;
		/// <summary>
		/// GXt_int1 and GXt_char2 carry values into and out of out and ref parameters before they
		/// are copied into the AV fields.
		/// </summary>
		private short GXt_int1 ;
		private short AV8AuxErrorCode ;
		private short A2268ParLogHabilitado ;
		private short AV44ParLOgHabilitado ;
		private short AV45LogOrigem ;
		private int AV13CFENumero ;
		private int AV57GXV1 ;
		private int AV63GXV2 ;
		private long AV18EmpCodigo ;
		private long AV38EmpCodigoFinal ;
		private long AV48ErroCode ;
		private long A1EmpCodigo ;
		private long AV16CountRptRutConsultados ;
		private long AV28QtdRptConsultados ;
		private long AV43limite ;
		private long A224ParCodigo ;
		private long AV46LogCAECodigo ;
		private string AV19EmpRuc ;
		private string A156EmpRuc ;
		private string AV40AuxEmpRuc ;
		private string AV76Pgmname ;
		private string GXt_char2 ;
		/// <summary>
		/// Each subroutine clears this flag on entry, and its callers check it after the call to
		/// decide whether to close cursors and return early.
		/// </summary>
		private bool returnInSub ;
		private bool AV41isJaTemRUT ;
		private bool AV42isDorraViaMail ;
		private bool n1363EmpCFERecConfirmacao ;
		private bool AV23ExisteCertificadoAtivo ;
		private bool n1518EmpVOCChave ;
		private bool AV27isChaveValida ;
		private bool n2268ParLogHabilitado ;
		private string AV49ErrorDesc ;
		private string AV14CFESerie ;
		private string AV26ImpApelido ;
		private string AV32TarTipoStr ;
		private string AV22ErrorDsc ;
		private string AV9auxErrorDsc ;
		private string AV24Filename ;
		private string AV17Diretorio ;
		private string AV25FilenameToPrint ;
		private string AV20EmpVOCChave ;
		private string A1518EmpVOCChave ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Executes the numbered cursors defined in galtavan__default and fills the bound P00SQ
		/// buffers with the current row.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P00SQ2_A1285EmpSucStatus ;
		private long[] P00SQ2_A1EmpCodigo ;
		private short[] P00SQ3_A1286EmpStatus ;
		private string[] P00SQ3_A156EmpRuc ;
		private short[] P00SQ4_A1285EmpSucStatus ;
		private long[] P00SQ4_A1EmpCodigo ;
		private string[] P00SQ4_A156EmpRuc ;
		/// <summary>
		/// Holds distinct RUCs gathered during a company range pass, compared by exact string
		/// match.
		/// </summary>
		private GxSimpleCollection<string> AV39CollectionEmpRuc ;
		private short[] P00SQ5_A1285EmpSucStatus ;
		private long[] P00SQ5_A1EmpCodigo ;
		private string[] P00SQ5_A156EmpRuc ;
		private short[] P00SQ6_A1286EmpStatus ;
		private string[] P00SQ6_A156EmpRuc ;
		private short[] P00SQ7_A1285EmpSucStatus ;
		private long[] P00SQ7_A1EmpCodigo ;
		private short[] P00SQ8_A1286EmpStatus ;
		private string[] P00SQ8_A156EmpRuc ;
		private long[] P00SQ9_A1EmpCodigo ;
		private string[] P00SQ9_A156EmpRuc ;
		private short[] P00SQ10_A1285EmpSucStatus ;
		private long[] P00SQ10_A1EmpCodigo ;
		private string[] P00SQ10_A156EmpRuc ;
		private short[] P00SQ11_A1286EmpStatus ;
		private string[] P00SQ11_A156EmpRuc ;
		private short[] P00SQ12_A1285EmpSucStatus ;
		private long[] P00SQ12_A1EmpCodigo ;
		private SdtSDTChavesTabela AV29SDTChavesTabela ;
		private SdtSDTNUC020 AV35SDTNUC020 ;
		private short[] P00SQ13_A1363EmpCFERecConfirmacao ;
		private bool[] P00SQ13_n1363EmpCFERecConfirmacao ;
		private short[] P00SQ13_A1285EmpSucStatus ;
		private long[] P00SQ13_A1EmpCodigo ;
		private string[] P00SQ13_A156EmpRuc ;
		private short[] P00SQ14_A1363EmpCFERecConfirmacao ;
		private bool[] P00SQ14_n1363EmpCFERecConfirmacao ;
		private short[] P00SQ14_A1286EmpStatus ;
		private string[] P00SQ14_A156EmpRuc ;
		private short[] P00SQ15_A1285EmpSucStatus ;
		private long[] P00SQ15_A1EmpCodigo ;
		private short[] P00SQ16_A1285EmpSucStatus ;
		private long[] P00SQ16_A1EmpCodigo ;
		private string[] P00SQ16_A156EmpRuc ;
		private short[] P00SQ17_A1285EmpSucStatus ;
		private long[] P00SQ17_A1EmpCodigo ;
		private string[] P00SQ17_A156EmpRuc ;
		private short[] P00SQ18_A1286EmpStatus ;
		private string[] P00SQ18_A156EmpRuc ;
		private short[] P00SQ19_A1285EmpSucStatus ;
		private long[] P00SQ19_A1EmpCodigo ;
		private string[] P00SQ19_A156EmpRuc ;
		private short[] P00SQ20_A1286EmpStatus ;
		private string[] P00SQ20_A156EmpRuc ;
		private short[] P00SQ21_A1285EmpSucStatus ;
		private long[] P00SQ21_A1EmpCodigo ;
		private string[] P00SQ21_A156EmpRuc ;
		private string[] P00SQ21_A1518EmpVOCChave ;
		private bool[] P00SQ21_n1518EmpVOCChave ;
		private short[] P00SQ22_A1286EmpStatus ;
		private string[] P00SQ22_A156EmpRuc ;
		private string[] P00SQ22_A1518EmpVOCChave ;
		private bool[] P00SQ22_n1518EmpVOCChave ;
		private short[] P00SQ23_A2268ParLogHabilitado ;
		private bool[] P00SQ23_n2268ParLogHabilitado ;
		private long[] P00SQ23_A224ParCodigo ;
	}

}
