/*
 * Reconfigures one EmpCodigo's scheme row and its scheduled task rows, based on the EmpAmbiente
 * value of its first product row. executePrivate reads the EmpEsqCodigo and RUC from the first
 * matching row, then takes EmpAmbiente from the first product row. That value sets the codes
 * written back to the matching scheme row, and decides whether pnuc245 is followed by pcae011. It
 * then checks cursor 5 for a row matching the EmpCodigo and RUC. If none is found, EmpAmbiente 3
 * leads to a pass over the RUC's task rows with status "I", and any other value runs S111 for a
 * fixed list of task types. All database access goes through the pr_default cursors bound in
 * initialize, which must run before executePrivate; cleanup commits and ends the run on both the
 * normal and early-return paths.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Reorganization;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// State lives in fields. The A* fields mirror the current cursor row, the AV* fields carry
	/// values between the steps of executePrivate, and the P008A* one-element arrays are the
	/// buffers each cursor fills on execute or readNext.
	/// </summary>
	public class pnuc063 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so IsMain is true and cleanup
		/// also closes the connections.
		/// </summary>
		public pnuc063( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its Default data store; IsMain stays
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc063( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run for one EmpCodigo. initialize is called on every run, so the cursor
		/// buffers and pr_default are rebuilt before executePrivate uses them.
		/// </summary>
		public void execute( long aP0_EmpCodigo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget run. A fresh instance with its own context, seeded from this one by
		/// SetSubmitInitialConfig, is initialized here and executed on a thread-pool thread, so the
		/// method returns before any database work is done.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo )
		{
			pnuc063 objpnuc063;
			objpnuc063 = new pnuc063();
			objpnuc063.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc063.context.SetSubmitInitialConfig(context);
			objpnuc063.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc063);
		}

		/// <summary>
		/// Thread-pool callback. An exception is written to the event log under a fixed label and
		/// rethrown, so cleanup is not reached on that path.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc063)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cursor 0 reads the row for AV8EmpCodigo. A status of 101 ends each loop here, and
			// the unconditional break keeps only the first row, so when nothing matches,
			// AV9EmpEsqCodigo, AV11EmpRuc and AV10EmpAmbiente keep the values they already held.
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P008A2_A1EmpCodigo[0];
				A563EmpNomSucursal = P008A2_A563EmpNomSucursal[0];
				A157EmpCodDGISucursal = P008A2_A157EmpCodDGISucursal[0];
				A561EmpTelefone2 = P008A2_A561EmpTelefone2[0];
				n561EmpTelefone2 = P008A2_n561EmpTelefone2[0];
				A240EmpEsqCodigo = P008A2_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P008A2_n240EmpEsqCodigo[0];
				A156EmpRuc = P008A2_A156EmpRuc[0];
				A240EmpEsqCodigo = P008A2_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P008A2_n240EmpEsqCodigo[0];
				// These two values, taken from the first row, drive the later steps:
				// AV9EmpEsqCodigo selects the row to update, and AV11EmpRuc keys cursors 5 to 9.
				AV9EmpEsqCodigo = A240EmpEsqCodigo;
				AV11EmpRuc = A156EmpRuc;
				// Cursor 1 takes EmpAmbiente from the first row for this EmpCodigo. That value
				// chooses the codes written below and which later branches run.
				pr_default.execute(1, new Object[] {A1EmpCodigo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A169ProCodigo = P008A3_A169ProCodigo[0];
					A451EmpAmbiente = P008A3_A451EmpAmbiente[0];
					AV10EmpAmbiente = A451EmpAmbiente;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Cursor 2 is keyed by both the EmpCodigo and the captured EmpEsqCodigo, and again
			// only its first row is used.
			pr_default.execute(2, new Object[] {AV8EmpCodigo, AV9EmpEsqCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P008A4_A156EmpRuc[0];
				A240EmpEsqCodigo = P008A4_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P008A4_n240EmpEsqCodigo[0];
				A1EmpCodigo = P008A4_A1EmpCodigo[0];
				A240EmpEsqCodigo = P008A4_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P008A4_n240EmpEsqCodigo[0];
				// Cursor 3 is run with the null flag and value of EmpEsqCodigo. The columns it
				// loads are the values written back for anything the branch below does not
				// replace, such as the three Wsv codes when AV10EmpAmbiente is not 1, 2 or 3.
				pr_default.execute(3, new Object[] {n240EmpEsqCodigo, A240EmpEsqCodigo});
				A497EsqAmbiente = P008A5_A497EsqAmbiente[0];
				n497EsqAmbiente = P008A5_n497EsqAmbiente[0];
				A466WsvAssGestao = P008A5_A466WsvAssGestao[0];
				n466WsvAssGestao = P008A5_n466WsvAssGestao[0];
				A465WsvAssAdmin = P008A5_A465WsvAssAdmin[0];
				n465WsvAssAdmin = P008A5_n465WsvAssAdmin[0];
				A467WsvAssFirma = P008A5_A467WsvAssFirma[0];
				n467WsvAssFirma = P008A5_n467WsvAssFirma[0];
				A255EmpEsqWsvCodigo = P008A5_A255EmpEsqWsvCodigo[0];
				n255EmpEsqWsvCodigo = P008A5_n255EmpEsqWsvCodigo[0];
				A1177EsqDgiCnsWsvCodigo = P008A5_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = P008A5_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = P008A5_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = P008A5_n1366EsqDgiCnRWsvCodigo[0];
				// Only a row whose EmpEsqCodigo equals the captured one is updated; otherwise
				// nothing is written here.
				if ( ( A240EmpEsqCodigo == AV9EmpEsqCodigo ) )
				{
					A497EsqAmbiente = AV10EmpAmbiente;
					n497EsqAmbiente = false;
					// Each assignment also sets its n-prefixed flag to false, and cursor 4
					// receives every flag just before its value.
					A466WsvAssGestao = 3;
					n466WsvAssGestao = false;
					A465WsvAssAdmin = 4;
					n465WsvAssAdmin = false;
					A467WsvAssFirma = 5;
					n467WsvAssFirma = false;
					// Example: AV10EmpAmbiente 1 gives codes 6, 7 and 15; 2 gives 1, 8 and 16; 3
					// gives 2, 14 and 17. EsqAmbiente takes AV10EmpAmbiente itself, and the other
					// three codes are always 3, 4 and 5.
					if ( AV10EmpAmbiente == 1 )
					{
						A255EmpEsqWsvCodigo = 6;
						n255EmpEsqWsvCodigo = false;
						A1177EsqDgiCnsWsvCodigo = 7;
						n1177EsqDgiCnsWsvCodigo = false;
						A1366EsqDgiCnRWsvCodigo = 15;
						n1366EsqDgiCnRWsvCodigo = false;
					}
					else
					{
						if ( AV10EmpAmbiente == 2 )
						{
							A255EmpEsqWsvCodigo = 1;
							n255EmpEsqWsvCodigo = false;
							A1177EsqDgiCnsWsvCodigo = 8;
							n1177EsqDgiCnsWsvCodigo = false;
							A1366EsqDgiCnRWsvCodigo = 16;
							n1366EsqDgiCnRWsvCodigo = false;
						}
						else
						{
							if ( AV10EmpAmbiente == 3 )
							{
								A255EmpEsqWsvCodigo = 2;
								n255EmpEsqWsvCodigo = false;
								A1177EsqDgiCnsWsvCodigo = 14;
								n1177EsqDgiCnsWsvCodigo = false;
								A1366EsqDgiCnRWsvCodigo = 17;
								n1366EsqDgiCnRWsvCodigo = false;
							}
						}
					}
					// Cursor 4 has no output buffers. It receives the values as flag/value pairs,
					// with the EmpEsqCodigo pair last.
					pr_default.execute(4, new Object[] {n497EsqAmbiente, A497EsqAmbiente, n466WsvAssGestao, A466WsvAssGestao, n465WsvAssAdmin, A465WsvAssAdmin, n467WsvAssFirma, A467WsvAssFirma, n255EmpEsqWsvCodigo, A255EmpEsqWsvCodigo, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, n240EmpEsqCodigo, A240EmpEsqCodigo});
					pr_default.close(4);
					// Marks TNUC008 as changed in the smart cache after the write, so cached
					// results for it are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC008");
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			pr_default.close(3);
			// pnuc245 runs on the shared context on every run, whether or not the update happened.
			new pnuc245(context ).execute( 1,  "", AV8EmpCodigo) ;
			// pcae011 runs only for EmpAmbiente 1 or 2; a value of 3 or any other value skips it.
			if ( AV10EmpAmbiente == 1 || AV10EmpAmbiente == 2 )
			{
				new pcae011(context ).execute( AV8EmpCodigo,  AV10EmpAmbiente) ;
			}
			// AV19GXLvl73 records whether cursor 5 returned any row. It is reset first so that a
			// row from an earlier run of this instance cannot carry over.
			AV19GXLvl73 = 0;
			pr_default.execute(5, new Object[] {AV8EmpCodigo, AV11EmpRuc});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A169ProCodigo = P008A7_A169ProCodigo[0];
				A451EmpAmbiente = P008A7_A451EmpAmbiente[0];
				A1EmpCodigo = P008A7_A1EmpCodigo[0];
				A156EmpRuc = P008A7_A156EmpRuc[0];
				A156EmpRuc = P008A7_A156EmpRuc[0];
				AV19GXLvl73 = 1;
				AV12TemSucursalProducao = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			// With no row found the flag stays 0 and AV12TemSucursalProducao becomes false, so the
			// task branch below runs.
			if ( AV19GXLvl73 == 0 )
			{
				AV12TemSucursalProducao = false;
			}
			if ( ! AV12TemSucursalProducao )
			{
				// When cursor 5 found no row, EmpAmbiente 3 walks all rows from cursor 6 for the
				// RUC instead of running S111.
				if ( AV10EmpAmbiente == 3 )
				{
					pr_default.execute(6, new Object[] {AV11EmpRuc});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A156EmpRuc = P008A8_A156EmpRuc[0];
						A1364EmpTarTipo = P008A8_A1364EmpTarTipo[0];
						A1365EmpTarStatus = P008A8_A1365EmpTarStatus[0];
						// Only rows whose status compares equal to "I" are passed to cursor 7,
						// together with their RUC and task type.
						if ( StringUtil.StrCmp(A1365EmpTarStatus, "I") == 0 )
						{
							pr_default.execute(7, new Object[] {A156EmpRuc, A1364EmpTarTipo});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
						}
						// readNext advances cursor 6 until status 101, so unlike the first-row
						// loops above, every row is visited.
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				else
				{
					// Any other EmpAmbiente value runs S111 for the ten task types 3, 6, 7, 8, 9,
					// 2, 10, 13, 14 and 15, in that order.
					AV13EmpTarTipo = 3;
					/* Execute user subroutine: S111 */
					S111 ();
					// returnInSub is checked after each call. When it is true, the procedure
					// cleans up and returns without running the remaining task types.
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 6;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 7;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 8;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 9;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 2;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 10;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 13;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 14;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					AV13EmpTarTipo = 15;
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			// Normal exit: commits through cleanup, which also closes connections when this
			// instance owns them.
			this.cleanup();
		}

		/// <summary>
		/// Passes AV11EmpRuc, AV13EmpTarTipo and status "I" to cursor 8. If cursor 8 then reports
		/// status 1, it sets Gx_err to 1 with the GXM_noupdate message and runs cursor 9 with the
		/// same RUC and type; otherwise it clears Gx_err and Gx_emsg. Callers must set
		/// AV13EmpTarTipo before each call.
		/// </summary>
		protected void S111( )
		{
			A156EmpRuc = AV11EmpRuc;
			A1364EmpTarTipo = AV13EmpTarTipo;
			A1365EmpTarStatus = "I";
			pr_default.execute(8, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				pr_default.execute(9, new Object[] {A156EmpRuc, A1364EmpTarTipo});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits all data stores under the PNUC063 name and closes connections only when this
		/// instance built its own context in the parameterless constructor. It then ends through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PNUC063");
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
		/// Allocates the one-element buffers each cursor writes into and binds them to pr_default;
		/// it must run before any cursor is executed.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008A2_A1EmpCodigo = new long[1] ;
			P008A2_A563EmpNomSucursal = new string[] {""} ;
			P008A2_A157EmpCodDGISucursal = new short[1] ;
			P008A2_A561EmpTelefone2 = new string[] {""} ;
			P008A2_n561EmpTelefone2 = new bool[] {false} ;
			P008A2_A240EmpEsqCodigo = new long[1] ;
			P008A2_n240EmpEsqCodigo = new bool[] {false} ;
			P008A2_A156EmpRuc = new string[] {""} ;
			A563EmpNomSucursal = "";
			A561EmpTelefone2 = "";
			A156EmpRuc = "";
			AV11EmpRuc = "";
			P008A3_A1EmpCodigo = new long[1] ;
			P008A3_A169ProCodigo = new long[1] ;
			P008A3_A451EmpAmbiente = new short[1] ;
			P008A4_A156EmpRuc = new string[] {""} ;
			P008A4_A240EmpEsqCodigo = new long[1] ;
			P008A4_n240EmpEsqCodigo = new bool[] {false} ;
			P008A4_A1EmpCodigo = new long[1] ;
			P008A5_A497EsqAmbiente = new short[1] ;
			P008A5_n497EsqAmbiente = new bool[] {false} ;
			P008A5_A466WsvAssGestao = new long[1] ;
			P008A5_n466WsvAssGestao = new bool[] {false} ;
			P008A5_A465WsvAssAdmin = new long[1] ;
			P008A5_n465WsvAssAdmin = new bool[] {false} ;
			P008A5_A467WsvAssFirma = new long[1] ;
			P008A5_n467WsvAssFirma = new bool[] {false} ;
			P008A5_A255EmpEsqWsvCodigo = new long[1] ;
			P008A5_n255EmpEsqWsvCodigo = new bool[] {false} ;
			P008A5_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			P008A5_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			P008A5_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			P008A5_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			P008A7_A169ProCodigo = new long[1] ;
			P008A7_A451EmpAmbiente = new short[1] ;
			P008A7_A1EmpCodigo = new long[1] ;
			P008A7_A156EmpRuc = new string[] {""} ;
			P008A8_A156EmpRuc = new string[] {""} ;
			P008A8_A1364EmpTarTipo = new short[1] ;
			P008A8_A1365EmpTarStatus = new string[] {""} ;
			A1365EmpTarStatus = "";
			Gx_emsg = "";
			// The Object[][] is positional: entry n holds the buffers for cursor n, so its order
			// must match the cursor numbers used in executePrivate and S111. Cursors 4, 7, 8 and 9
			// have empty entries because they fill no buffers.
			pr_default = new DataStoreProvider(context, new pnuc063__default(),
				new Object[][] {
					new Object[] {
					P008A2_A1EmpCodigo, P008A2_A563EmpNomSucursal, P008A2_A157EmpCodDGISucursal, P008A2_A561EmpTelefone2, P008A2_n561EmpTelefone2, P008A2_A240EmpEsqCodigo, P008A2_n240EmpEsqCodigo, P008A2_A156EmpRuc
					}
					, new Object[] {
					P008A3_A1EmpCodigo, P008A3_A169ProCodigo, P008A3_A451EmpAmbiente
					}
					, new Object[] {
					P008A4_A156EmpRuc, P008A4_A240EmpEsqCodigo, P008A4_n240EmpEsqCodigo, P008A4_A1EmpCodigo
					}
					, new Object[] {
					P008A5_A497EsqAmbiente, P008A5_n497EsqAmbiente, P008A5_A466WsvAssGestao, P008A5_n466WsvAssGestao, P008A5_A465WsvAssAdmin, P008A5_n465WsvAssAdmin, P008A5_A467WsvAssFirma, P008A5_n467WsvAssFirma, P008A5_A255EmpEsqWsvCodigo, P008A5_n255EmpEsqWsvCodigo,
					P008A5_A1177EsqDgiCnsWsvCodigo, P008A5_n1177EsqDgiCnsWsvCodigo, P008A5_A1366EsqDgiCnRWsvCodigo, P008A5_n1366EsqDgiCnRWsvCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P008A7_A169ProCodigo, P008A7_A451EmpAmbiente, P008A7_A1EmpCodigo, P008A7_A156EmpRuc
					}
					, new Object[] {
					P008A8_A156EmpRuc, P008A8_A1364EmpTarTipo, P008A8_A1365EmpTarStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code left on the context before executePrivate begins.
			context.Gx_err = 0;
		}

		private short A157EmpCodDGISucursal ;
		private short A451EmpAmbiente ;
		private short AV10EmpAmbiente ;
		private short A497EsqAmbiente ;
		private short AV19GXLvl73 ;
		private short A1364EmpTarTipo ;
		private short AV13EmpTarTipo ;
		private int GX_INS185 ;
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long AV9EmpEsqCodigo ;
		private long A169ProCodigo ;
		private long A466WsvAssGestao ;
		private long A465WsvAssAdmin ;
		private long A467WsvAssFirma ;
		private long A255EmpEsqWsvCodigo ;
		private long A1177EsqDgiCnsWsvCodigo ;
		private long A1366EsqDgiCnRWsvCodigo ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV11EmpRuc ;
		private string Gx_emsg ;
		private bool n561EmpTelefone2 ;
		private bool n240EmpEsqCodigo ;
		private bool n497EsqAmbiente ;
		private bool n466WsvAssGestao ;
		private bool n465WsvAssAdmin ;
		private bool n467WsvAssFirma ;
		private bool n255EmpEsqWsvCodigo ;
		private bool n1177EsqDgiCnsWsvCodigo ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		/// <summary>
		/// True when cursor 5 found a row for the EmpCodigo and RUC; when false, the task-row
		/// branch runs.
		/// </summary>
		private bool AV12TemSucursalProducao ;
		private bool returnInSub ;
		private string A563EmpNomSucursal ;
		private string A561EmpTelefone2 ;
		private string A1365EmpTarStatus ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008A2_A1EmpCodigo ;
		private string[] P008A2_A563EmpNomSucursal ;
		private short[] P008A2_A157EmpCodDGISucursal ;
		private string[] P008A2_A561EmpTelefone2 ;
		private bool[] P008A2_n561EmpTelefone2 ;
		private long[] P008A2_A240EmpEsqCodigo ;
		private bool[] P008A2_n240EmpEsqCodigo ;
		private string[] P008A2_A156EmpRuc ;
		private long[] P008A3_A1EmpCodigo ;
		private long[] P008A3_A169ProCodigo ;
		private short[] P008A3_A451EmpAmbiente ;
		private string[] P008A4_A156EmpRuc ;
		private long[] P008A4_A240EmpEsqCodigo ;
		private bool[] P008A4_n240EmpEsqCodigo ;
		private long[] P008A4_A1EmpCodigo ;
		private short[] P008A5_A497EsqAmbiente ;
		private bool[] P008A5_n497EsqAmbiente ;
		private long[] P008A5_A466WsvAssGestao ;
		private bool[] P008A5_n466WsvAssGestao ;
		private long[] P008A5_A465WsvAssAdmin ;
		private bool[] P008A5_n465WsvAssAdmin ;
		private long[] P008A5_A467WsvAssFirma ;
		private bool[] P008A5_n467WsvAssFirma ;
		private long[] P008A5_A255EmpEsqWsvCodigo ;
		private bool[] P008A5_n255EmpEsqWsvCodigo ;
		private long[] P008A5_A1177EsqDgiCnsWsvCodigo ;
		private bool[] P008A5_n1177EsqDgiCnsWsvCodigo ;
		private long[] P008A5_A1366EsqDgiCnRWsvCodigo ;
		private bool[] P008A5_n1366EsqDgiCnRWsvCodigo ;
		private long[] P008A7_A169ProCodigo ;
		private short[] P008A7_A451EmpAmbiente ;
		private long[] P008A7_A1EmpCodigo ;
		private string[] P008A7_A156EmpRuc ;
		private string[] P008A8_A156EmpRuc ;
		private short[] P008A8_A1364EmpTarTipo ;
		private string[] P008A8_A1365EmpTarStatus ;
	}

}
