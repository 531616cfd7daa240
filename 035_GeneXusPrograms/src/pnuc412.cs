/*
 * Decides whether to run a cloud synchronization and records its outcome. ExecutePrivate first
 * checks whether any row from cursor 0 has environment value 3. Only then does it call S111,
 * either because the caller forced it, or because the first parameter row from cursor 1 shows
 * pending attempts, no previous sync date, or a date at least one day apart. S111 runs pnuc414,
 * then updates the attempt counter and last-sync date on that parameter row. It logs success
 * through S121, and notifies through pnuc025 when the counter reaches the configured limit. Both
 * paths end in cleanup, which commits and closes the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc412 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: loads the data stores itself and marks the instance as main, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc412( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves the connections open
		/// for the caller in cleanup.
		/// </summary>
		public pnuc412( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: initialize must come before ExecutePrivate because it allocates the
		/// cursor buffers and creates pr_default.
		/// </summary>
		public void execute( bool aP0_isForcaSincronizacao )
		{
			this.AV25isForcaSincronizacao = aP0_isForcaSincronizacao;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the flag and hands execution to the base class's SubmitImpl instead of running
		/// ExecutePrivate directly here.
		/// </summary>
		public void executeSubmit( bool aP0_isForcaSincronizacao )
		{
			this.AV25isForcaSincronizacao = aP0_isForcaSincronizacao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Stays false unless some row has environment 3, in which case nothing else in this
			// method runs.
			AV12isProducao = false;
			/* Using cursor P00ZU2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A451EmpAmbiente = P00ZU2_A451EmpAmbiente[0];
				A1EmpCodigo = P00ZU2_A1EmpCodigo[0];
				A169ProCodigo = P00ZU2_A169ProCodigo[0];
				// Stops scanning at the first match; the remaining rows of cursor 0 are not read.
				if ( A451EmpAmbiente == 3 )
				{
					AV12isProducao = true;
					break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV12isProducao )
			{
				// A forced call skips the parameter-row checks entirely.
				if ( AV25isForcaSincronizacao )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					/* Using cursor P00ZU3 */
					pr_default.execute(1);
					// Only the first parameter row is examined, because of the unconditional break
					// at the end of the loop body. If cursor 1 returns no row, no sync is
					// triggered.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1764ParSincNubeIntentos = P00ZU3_A1764ParSincNubeIntentos[0];
						A1765ParSincNubeFchHoraUlt = P00ZU3_A1765ParSincNubeFchHoraUlt[0];
						n1765ParSincNubeFchHoraUlt = P00ZU3_n1765ParSincNubeFchHoraUlt[0];
						A224ParCodigo = P00ZU3_A224ParCodigo[0];
						// With zero pending attempts, a sync still runs if no previous date exists
						// or the day gap is at least 1. A nonzero attempt count always retries.
						if ( (0==A1764ParSincNubeIntentos) )
						{
							// A null flag or MinValue both mean the row has never synced.
							if ( (DateTime.MinValue==A1765ParSincNubeFchHoraUlt) || P00ZU3_n1765ParSincNubeFchHoraUlt[0] )
							{
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(1);
									cleanup();
									return;
								}
							}
							else
							{
								GXt_int1 = AV17diferencaDias;
								GXt_dtime2 = DateTime.MinValue;
								new pnuc140(context ).execute(  out  GXt_dtime2) ;
								// Time of day is stripped from both dates, so the gap depends only
								// on calendar dates. For example, 14:00 and 23:00 on the same day
								// both become midnight of that day.
								GXt_dtime3 = DateTimeUtil.ResetTime(DateTimeUtil.ResetTime( GXt_dtime2 ) ) ;
								GXt_dtime4 = DateTimeUtil.ResetTime(DateTimeUtil.ResetTime( A1765ParSincNubeFchHoraUlt ) ) ;
								new pnuc107(context ).execute(  GXt_dtime3,  GXt_dtime4, out  GXt_int1) ;
								AV17diferencaDias = GXt_int1;
								// Runs S111 when pnuc107 reports a gap of 1 or more. A result of 0
								// or less leaves everything unchanged.
								if ( ! ( AV17diferencaDias < 1 ) )
								{
									S111 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										cleanup();
										return;
									}
								}
							}
						}
						else
						{
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								return;
							}
						}
						// Ends after the first row whichever branch was taken.
						break;
					}
					pr_default.close(1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs the sync through pnuc414 and then keeps the row's attempt counter. Success resets
		/// it to 0 and stamps the sync time; failure adds 1. When the counter reaches the limit, a
		/// notification is sent.
		/// </summary>
		protected void S111( )
		{
			/* 'DISPARAR SINCRONIZACAO' Routine */
			returnInSub = false;
			/* Using cursor P00ZU4 */
			pr_default.execute(2);
			// The limit is copied from the first row of cursor 2 only. Without a row, AV15 keeps
			// its previous value, which is 0 on a fresh instance, so the limit check below always
			// passes.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A860TarTipo = P00ZU4_A860TarTipo[0];
				A1566TarConfQtdIntentos = P00ZU4_A1566TarConfQtdIntentos[0];
				n1566TarConfQtdIntentos = P00ZU4_n1566TarConfQtdIntentos[0];
				A859TarEmpCodigo = P00ZU4_A859TarEmpCodigo[0];
				AV15TarConfQtdIntentos = A1566TarConfQtdIntentos;
				break;
			}
			pr_default.close(2);
			new pnuc414(context ).execute(  out  AV20isSucesso,  out  AV24SincDateTime,  out  AV22qntdEmpresas) ;
			if ( AV20isSucesso )
			{
				AV21ErrorCode = 100;
				GXt_char5 = AV10ErrorDsc;
				new pnuc020(context ).execute(  AV21ErrorCode, out  GXt_char5) ;
				AV10ErrorDsc = GXt_char5;
				// Inserts the company count from pnuc414, as an integer of up to 10 digits, into
				// the description text for code 100.
				AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, StringUtil.LTrimStr( (decimal)(AV22qntdEmpresas), 10, 0), "", "", "", "", "", "", "", "");
				AV23TipoLog = 3;
				/* Execute user subroutine: 'LOGLOTE' */
				S121 ();
				if (returnInSub) return;
				/* Using cursor P00ZU5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1764ParSincNubeIntentos = P00ZU5_A1764ParSincNubeIntentos[0];
					A1765ParSincNubeFchHoraUlt = P00ZU5_A1765ParSincNubeFchHoraUlt[0];
					n1765ParSincNubeFchHoraUlt = P00ZU5_n1765ParSincNubeFchHoraUlt[0];
					A224ParCodigo = P00ZU5_A224ParCodigo[0];
					OV14ParSincNubeIntentos = AV14ParSincNubeIntentos;
					// Keeps the attempt count from before the reset; the limit check below
					// compares this old value, not the zeroed one.
					AV14ParSincNubeIntentos = A1764ParSincNubeIntentos;
					A1764ParSincNubeIntentos = 0;
					A1765ParSincNubeFchHoraUlt = AV24SincDateTime;
					// Clears the null flag so cursor 4 writes a real date rather than null.
					n1765ParSincNubeFchHoraUlt = false;
					/* Using cursor P00ZU6 */
					pr_default.execute(4, new Object[] {A1764ParSincNubeIntentos, n1765ParSincNubeFchHoraUlt, A1765ParSincNubeFchHoraUlt, A224ParCodigo});
					pr_default.close(4);
					// Marks cached reads of GALRORIO as stale so later queries see the new count
					// and date.
					pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
					break;
				}
				pr_default.close(3);
				new pnuc245(context ).execute(  7,  "",  1) ;
				// Example: with limit 3 and 3 failed attempts before this success, 3 < 3 is false,
				// so notification 104 is sent.
				if ( ! ( AV14ParSincNubeIntentos < AV15TarConfQtdIntentos ) )
				{
					AV13NotCodigo = 104;
					GXt_char5 = AV10ErrorDsc;
					new pnuc023(context ).execute(  AV13NotCodigo, out  GXt_char5) ;
					AV10ErrorDsc = GXt_char5;
					((GXBaseList<SdtSDTCreaNotificacion_Notificacion>)AV18SDTCreaNotificacion.gxTpr_Notificaciones).Clear();
					AV19SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV13NotCodigo;
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV10ErrorDsc;
					AV18SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV19SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV18SDTCreaNotificacion) ;
				}
			}
			else
			{
				/* Using cursor P00ZU8 */
				pr_default.execute(6);
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1764ParSincNubeIntentos = P00ZU8_A1764ParSincNubeIntentos[0];
					A1713ParWsvNubeEnvia = P00ZU8_A1713ParWsvNubeEnvia[0];
					n1713ParWsvNubeEnvia = P00ZU8_n1713ParWsvNubeEnvia[0];
					A224ParCodigo = P00ZU8_A224ParCodigo[0];
					OV14ParSincNubeIntentos = AV14ParSincNubeIntentos;
					// Increments the stored counter. AV14 receives the new value, so a limit of 3
					// is reached on the third consecutive failure.
					A1764ParSincNubeIntentos = (long)(A1764ParSincNubeIntentos+1);
					AV14ParSincNubeIntentos = A1764ParSincNubeIntentos;
					// Keeps the row's reference value for cursor 9, which runs after cursor 6 has
					// been closed.
					AV16auxParWsvNubeEnvia = A1713ParWsvNubeEnvia;
					/* Using cursor P00ZU9 */
					pr_default.execute(7, new Object[] {A1764ParSincNubeIntentos, A224ParCodigo});
					pr_default.close(7);
					// Flags GALRORIO as updated, as after the success update, so cached reads of
					// it are refreshed.
					pr_default.SmartCacheProvider.SetUpdated("GALRORIO");
					break;
				}
				pr_default.close(6);
				if ( ! ( AV14ParSincNubeIntentos < AV15TarConfQtdIntentos ) )
				{
					AV13NotCodigo = 103;
					GXt_char5 = AV10ErrorDsc;
					new pnuc023(context ).execute(  AV13NotCodigo, out  GXt_char5) ;
					AV10ErrorDsc = GXt_char5;
					/* Using cursor P00ZU11 */
					pr_default.execute(9, new Object[] {AV16auxParWsvNubeEnvia});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A214WsvCodigo = P00ZU11_A214WsvCodigo[0];
						A219WsvPorta = P00ZU11_A219WsvPorta[0];
						n219WsvPorta = P00ZU11_n219WsvPorta[0];
						A217WsvServidor = P00ZU11_A217WsvServidor[0];
						// Fills the message placeholders with the server and the port, written as
						// an integer of up to 5 digits.
						AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, A217WsvServidor, StringUtil.LTrimStr( (decimal)(A219WsvPorta), 5, 0), "", "", "", "", "", "", "");
						break;
					}
					pr_default.close(9);
					((GXBaseList<SdtSDTCreaNotificacion_Notificacion>)AV18SDTCreaNotificacion.gxTpr_Notificaciones).Clear();
					AV19SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV13NotCodigo;
					AV19SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV10ErrorDsc;
					AV18SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV19SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV18SDTCreaNotificacion) ;
				}
			}
		}

		/// <summary>
		/// Writes one log entry through plog004 with fixed arguments 0 and 13. It defaults the type
		/// to 3 when unset and resets it to 0 afterwards, so each caller must set the type again
		/// before the next call.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGLOTE' Routine */
			returnInSub = false;
			if ( AV23TipoLog == 0 )
			{
				AV23TipoLog = 3;
			}
			new plog004(context ).execute(  0,  13,  AV21ErrorCode,  AV10ErrorDsc,  AV32Pgmname,  AV23TipoLog) ;
			AV23TipoLog = 0;
		}

		/// <summary>
		/// Commits before closing the cursors, so the attempt and date updates from S111 are saved.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc412", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that each cursor fills per row. The outer array's
		/// position must match the cursor index used in pr_default.execute. Empty entries belong to
		/// cursors that return no columns, such as the update statements 4 and 7.
		/// </summary>
		public override void initialize( )
		{
			P00ZU2_A451EmpAmbiente = new short[1] ;
			P00ZU2_A1EmpCodigo = new long[1] ;
			P00ZU2_A169ProCodigo = new long[1] ;
			P00ZU3_A1764ParSincNubeIntentos = new long[1] ;
			P00ZU3_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
			P00ZU3_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
			P00ZU3_A224ParCodigo = new long[1] ;
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			P00ZU4_A860TarTipo = new short[1] ;
			P00ZU4_A1566TarConfQtdIntentos = new long[1] ;
			P00ZU4_n1566TarConfQtdIntentos = new bool[] {false} ;
			P00ZU4_A859TarEmpCodigo = new long[1] ;
			AV24SincDateTime = (DateTime)(DateTime.MinValue);
			AV10ErrorDsc = "";
			P00ZU5_A1764ParSincNubeIntentos = new long[1] ;
			P00ZU5_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
			P00ZU5_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
			P00ZU5_A224ParCodigo = new long[1] ;
			AV14ParSincNubeIntentos = 0;
			AV18SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV19SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			P00ZU8_A1764ParSincNubeIntentos = new long[1] ;
			P00ZU8_A1713ParWsvNubeEnvia = new long[1] ;
			P00ZU8_n1713ParWsvNubeEnvia = new bool[] {false} ;
			P00ZU8_A224ParCodigo = new long[1] ;
			GXt_char5 = "";
			P00ZU11_A214WsvCodigo = new long[1] ;
			P00ZU11_A219WsvPorta = new int[1] ;
			P00ZU11_n219WsvPorta = new bool[] {false} ;
			P00ZU11_A217WsvServidor = new string[] {""} ;
			A217WsvServidor = "";
			AV32Pgmname = "";
			pr_default = new DataStoreProvider(context, new pnuc412__default(),
				new Object[][] {
					new Object[] {
					P00ZU2_A451EmpAmbiente, P00ZU2_A1EmpCodigo, P00ZU2_A169ProCodigo
					}
					, new Object[] {
					P00ZU3_A1764ParSincNubeIntentos, P00ZU3_A1765ParSincNubeFchHoraUlt, P00ZU3_n1765ParSincNubeFchHoraUlt, P00ZU3_A224ParCodigo
					}
					, new Object[] {
					P00ZU4_A860TarTipo, P00ZU4_A1566TarConfQtdIntentos, P00ZU4_n1566TarConfQtdIntentos, P00ZU4_A859TarEmpCodigo
					}
					, new Object[] {
					P00ZU5_A1764ParSincNubeIntentos, P00ZU5_A1765ParSincNubeFchHoraUlt, P00ZU5_n1765ParSincNubeFchHoraUlt, P00ZU5_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ZU8_A1764ParSincNubeIntentos, P00ZU8_A1713ParWsvNubeEnvia, P00ZU8_n1713ParWsvNubeEnvia, P00ZU8_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ZU11_A214WsvCodigo, P00ZU11_A219WsvPorta, P00ZU11_n219WsvPorta, P00ZU11_A217WsvServidor
					}
				}
			);
			// The program name is passed to plog004 as the log's source.
			AV32Pgmname = "PNUC412";
			/* GeneXus formulas. */
			AV32Pgmname = "PNUC412";
		}

		private short A451EmpAmbiente ;
		private short A860TarTipo ;
		private short AV21ErrorCode ;
		private short AV23TipoLog ;
		private short AV13NotCodigo ;
		private int A219WsvPorta ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A1764ParSincNubeIntentos ;
		private long A224ParCodigo ;
		private long AV17diferencaDias ;
		private long GXt_int1 ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private long AV15TarConfQtdIntentos ;
		private long AV22qntdEmpresas ;
		/// <summary>
		/// Written before each update but not read anywhere in this class.
		/// </summary>
		private long OV14ParSincNubeIntentos ;
		/// <summary>
		/// Attempt count compared against AV15: the value before the reset on success, or after the
		/// increment on failure.
		/// </summary>
		private long AV14ParSincNubeIntentos ;
		private long A1713ParWsvNubeEnvia ;
		private long AV16auxParWsvNubeEnvia ;
		private long A214WsvCodigo ;
		private string GXt_char5 ;
		private string AV32Pgmname ;
		private DateTime A1765ParSincNubeFchHoraUlt ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime GXt_dtime4 ;
		private DateTime AV24SincDateTime ;
		private bool AV25isForcaSincronizacao ;
		private bool AV12isProducao ;
		/// <summary>
		/// Checked after each routine call; when true, the caller returns through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1765ParSincNubeFchHoraUlt ;
		private bool n1566TarConfQtdIntentos ;
		private bool AV20isSucesso ;
		private bool n1713ParWsvNubeEnvia ;
		private bool n219WsvPorta ;
		private string AV10ErrorDsc ;
		private string A217WsvServidor ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Single provider for all of this class's cursors, created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P00ZU2_A451EmpAmbiente ;
		private long[] P00ZU2_A1EmpCodigo ;
		private long[] P00ZU2_A169ProCodigo ;
		private long[] P00ZU3_A1764ParSincNubeIntentos ;
		private DateTime[] P00ZU3_A1765ParSincNubeFchHoraUlt ;
		private bool[] P00ZU3_n1765ParSincNubeFchHoraUlt ;
		private long[] P00ZU3_A224ParCodigo ;
		private short[] P00ZU4_A860TarTipo ;
		private long[] P00ZU4_A1566TarConfQtdIntentos ;
		private bool[] P00ZU4_n1566TarConfQtdIntentos ;
		private long[] P00ZU4_A859TarEmpCodigo ;
		private long[] P00ZU5_A1764ParSincNubeIntentos ;
		private DateTime[] P00ZU5_A1765ParSincNubeFchHoraUlt ;
		private bool[] P00ZU5_n1765ParSincNubeFchHoraUlt ;
		private long[] P00ZU5_A224ParCodigo ;
		private SdtSDTCreaNotificacion AV18SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV19SDTCreaNotificacion_Notificacion ;
		private long[] P00ZU8_A1764ParSincNubeIntentos ;
		private long[] P00ZU8_A1713ParWsvNubeEnvia ;
		private bool[] P00ZU8_n1713ParWsvNubeEnvia ;
		private long[] P00ZU8_A224ParCodigo ;
		private long[] P00ZU11_A214WsvCodigo ;
		private int[] P00ZU11_A219WsvPorta ;
		private bool[] P00ZU11_n219WsvPorta ;
		private string[] P00ZU11_A217WsvServidor ;
	}

}
