/*
 * Decides whether the TNUC026 record identified by a PdeCodigo may be updated, and returns the
 * answer through execute's out parameter. ExecutePrivate first gets AV20DataHoraAtual from
 * pnuc140. S111 then loads the first GALRORIO row, S121 loads the TNUC026 row, and S131 passes
 * that row's trimmed version to pnuc315 to learn whether it is behind. The steps must run in this
 * order because each one fills fields that later steps read. The result is true only when the row
 * exists, is reported outdated and has a PdeEstado other than 2, and either the GALRORIO start
 * date is unset or reached, or PdeAtualizar is set; any exception yields false.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc314 : GXProcedure {
		private short AV12AuxPdeEstado;
		private short A1078PdeEstado;
		private short OV12AuxPdeEstado;
		private long AV8PdeCodigo;
		private long A224ParCodigo;
		private long A1069PdeCodigo;
		private DateTime AV20DataHoraAtual;
		private DateTime GXt_dtime1;
		private DateTime AV22DataHoraInicioAtualizacao;
		private DateTime A1611ParFchHorActualizacionConector;
		private bool AV10isPodeAtualizar;
		private bool returnInSub;
		private bool AV15isConectorExiste;
		private bool AV26isDesatualizado;
		private bool AV23AuxPdeAtualizar;
		private bool n1084ParVerConector;
		private bool n1611ParFchHorActualizacionConector;
		private bool n1444PdeVersao;
		private bool A1613PdeAtualizar;
		private bool OV23AuxPdeAtualizar;
		private bool GXt_boolean2;
		private string A1084ParVerConector;
		private string AV11NuevaVersion;
		private string A1444PdeVersao;
		private string AV13AuxPdeVersao;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private String[] P00TD2_A1084ParVerConector ;
		private bool[] P00TD2_n1084ParVerConector ;
		private DateTime[] P00TD2_A1611ParFchHorActualizacionConector ;
		private bool[] P00TD2_n1611ParFchHorActualizacionConector ;
		private long[] P00TD2_A224ParCodigo ;
		private long[] P00TD3_A1069PdeCodigo ;
		private short[] P00TD3_A1078PdeEstado ;
		private String[] P00TD3_A1444PdeVersao ;
		private bool[] P00TD3_n1444PdeVersao ;
		private bool[] P00TD3_A1613PdeAtualizar ;
		private bool aP1_isPodeAtualizar;

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. IsMain true makes
		/// cleanup close the connections when the run ends.
		/// </summary>
		public pnuc314()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain false leaves closing the connections
		/// to the caller.
		/// </summary>
		public pnuc314( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the cursor
		/// buffers that S111 and S121 read.
		/// </summary>
		public void execute( long aP0_PdeCodigo ,
		                     out bool aP1_isPodeAtualizar )
		{
			this.AV8PdeCodigo = aP0_PdeCodigo;
			this.AV10isPodeAtualizar = false ;
			initialize();
			ExecutePrivate();
			aP1_isPodeAtualizar=this.AV10isPodeAtualizar;
		}

		/// <summary>
		/// Routes through execute, using the aP1_isPodeAtualizar field as the out target, and
		/// returns the same value.
		/// </summary>
		public bool executeUdp( long aP0_PdeCodigo )
		{
			execute(aP0_PdeCodigo, out aP1_isPodeAtualizar);
			return AV10isPodeAtualizar ;
		}

		/// <summary>
		/// Unlike execute, this hands the run to SubmitImpl and then copies AV10isPodeAtualizar as
		/// it stands once that call returns.
		/// </summary>
		public void executeSubmit( long aP0_PdeCodigo ,
		                           out bool aP1_isPodeAtualizar )
		{
			this.AV8PdeCodigo = aP0_PdeCodigo;
			this.AV10isPodeAtualizar = false ;
			SubmitImpl();
			aP1_isPodeAtualizar=this.AV10isPodeAtualizar;
		}

		protected override void ExecutePrivate( )
		{
			// A code of zero is treated as no record: the result is false and no query runs.
			if ( 0 == AV8PdeCodigo )
			{
				AV10isPodeAtualizar = false ;
				cleanup();
				if (true) return;
			}
			try
			{
				GXt_dtime1 = AV20DataHoraAtual;
				// Fills AV20DataHoraAtual, the reference time that the GALRORIO start date is
				// compared against below.
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV20DataHoraAtual = GXt_dtime1;
				/* Execute user subroutine: 'CARREGARVARIAVEIS' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'CARREGARVARIAVEISPDE' */
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'UCCOMPARAVERSOES' */
				S131 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( AV15isConectorExiste )
				{
					if ( AV26isDesatualizado )
					{
						// PdeEstado 2 blocks the update whatever the dates are.
						if ( AV12AuxPdeEstado == 2 )
						{
							AV10isPodeAtualizar = false ;
						}
						else
						{
							// MinValue means no start date is set, which is also what remains when
							// GALRORIO has no row, and it counts as permission. Example: with a
							// start of 10:00 and a current time of 10:00 the result is true; with
							// a current time of 09:00 the code falls through to the PdeAtualizar
							// check.
							if ( ( DateTime.MinValue == AV22DataHoraInicioAtualizacao ) || ( AV22DataHoraInicioAtualizacao <= AV20DataHoraAtual ) )
							{
								AV10isPodeAtualizar = true ;
							}
							else
							{
								// Before the start time, the row's own PdeAtualizar flag can still
								// allow the update.
								if ( AV23AuxPdeAtualizar )
								{
									AV10isPodeAtualizar = true ;
								}
								else
								{
									AV10isPodeAtualizar = false ;
								}
							}
						}
					}
					else
					{
						AV10isPodeAtualizar = false ;
					}
				}
				else
				{
					AV10isPodeAtualizar = false ;
				}
			}
			catch ( Exception )
			{
				// A failure in pnuc140, in either query or in pnuc315 yields false instead of
				// propagating.
				AV10isPodeAtualizar = false ;
			}
			// cleanup also runs on the early return for code zero, so cursors are closed on every
			// path.
			cleanup();
		}

		/// <summary>
		/// Reads only the first GALRORIO row by ParCodigo, because the break leaves the loop after
		/// one row. Status 101 ends the loop without reading, so the empty string and MinValue
		/// defaults from initialize remain.
		/// </summary>
		protected void S111( )
		{
			/* 'CARREGARVARIAVEIS' Routine */
			returnInSub = false;
			/* Using cursor P00TD2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1084ParVerConector = P00TD2_A1084ParVerConector[0];
				n1084ParVerConector = P00TD2_n1084ParVerConector[0];
				A1611ParFchHorActualizacionConector = P00TD2_A1611ParFchHorActualizacionConector[0];
				n1611ParFchHorActualizacionConector = P00TD2_n1611ParFchHorActualizacionConector[0];
				A224ParCodigo = P00TD2_A224ParCodigo[0];
				AV11NuevaVersion = StringUtil.Trim( A1084ParVerConector);
				AV22DataHoraInicioAtualizacao = A1611ParFchHorActualizacionConector;
				/* Exiting from a While Loop. */
				if (true) break;
			}
			pr_default.close(0);
		}

		protected void S121( )
		{
			/* 'CARREGARVARIAVEISPDE' Routine */
			returnInSub = false;
			// Reset first so that a missing TNUC026 row reads as not existing. When the row is
			// found, its PdeEstado, trimmed PdeVersao and PdeAtualizar are copied into the AV
			// fields the decision uses.
			AV15isConectorExiste = false;
			/* Using cursor P00TD3 */
			pr_default.execute(1, new Object[] {AV8PdeCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1069PdeCodigo = P00TD3_A1069PdeCodigo[0];
				A1078PdeEstado = P00TD3_A1078PdeEstado[0];
				A1444PdeVersao = P00TD3_A1444PdeVersao[0];
				n1444PdeVersao = P00TD3_n1444PdeVersao[0];
				A1613PdeAtualizar = P00TD3_A1613PdeAtualizar[0];
				OV12AuxPdeEstado = AV12AuxPdeEstado;
				OV23AuxPdeAtualizar = AV23AuxPdeAtualizar;
				AV15isConectorExiste = true;
				AV12AuxPdeEstado = A1078PdeEstado;
				AV13AuxPdeVersao = StringUtil.Trim( A1444PdeVersao);
				AV23AuxPdeAtualizar = A1613PdeAtualizar;
				/* Exiting from a While Loop. */
				if (true) break;
			}
			pr_default.close(1);
		}

		protected void S131( )
		{
			/* 'UCCOMPARAVERSOES' Routine */
			returnInSub = false;
			GXt_boolean2 = AV26isDesatualizado;
			// pnuc315 assigns its result on both its success and its exception path, so the value
			// passed in through the ref is replaced.
			new pnuc315(context ).execute(  AV13AuxPdeVersao, ref  GXt_boolean2) ;
			AV26isDesatualizado = GXt_boolean2;
		}

		public override void cleanup( )
		{
			// Closes both cursors. Connections are closed only for a standalone run.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets per-run state, so a reused instance starts from MinValue dates and empty
			// strings. AV22DataHoraInicioAtualizacao left at MinValue is what lets a missing
			// GALRORIO row pass the date test.
			AV20DataHoraAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV12AuxPdeEstado = 1;
			AV22DataHoraInicioAtualizacao = (DateTime)(DateTime.MinValue);
			AV23AuxPdeAtualizar = false;
			P00TD2_A1084ParVerConector = new String[] {""} ;
			P00TD2_n1084ParVerConector = new bool[] {false} ;
			P00TD2_A1611ParFchHorActualizacionConector = new DateTime[] {DateTime.MinValue} ;
			P00TD2_n1611ParFchHorActualizacionConector = new bool[] {false} ;
			P00TD2_A224ParCodigo = new long[1] ;
			A1084ParVerConector = "";
			A1611ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
			AV11NuevaVersion = "";
			P00TD3_A1069PdeCodigo = new long[1] ;
			P00TD3_A1078PdeEstado = new short[1] ;
			P00TD3_A1444PdeVersao = new String[] {""} ;
			P00TD3_n1444PdeVersao = new bool[] {false} ;
			P00TD3_A1613PdeAtualizar = new bool[] {false} ;
			A1444PdeVersao = "";
			AV13AuxPdeVersao = "";
			// These single-element arrays are the buffers that pnuc314__default.getResults writes
			// into. Their order in each inner array must match the buf indexes used there: cursor
			// 0 is P00TD2 and cursor 1 is P00TD3.
			pr_default = new DataStoreProvider(context, new pnuc314__default(),
				new Object[][] {
					new Object[] {
					P00TD2_A1084ParVerConector, P00TD2_n1084ParVerConector, P00TD2_A1611ParFchHorActualizacionConector, P00TD2_n1611ParFchHorActualizacionConector, P00TD2_A224ParCodigo
					}
					, new Object[] {
					P00TD3_A1069PdeCodigo, P00TD3_A1078PdeEstado, P00TD3_A1444PdeVersao, P00TD3_n1444PdeVersao, P00TD3_A1613PdeAtualizar
					}
				}
			);
		}
	}
}
