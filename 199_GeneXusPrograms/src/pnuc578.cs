/*
 * Collects the codes that cursor 0 returns for a company code, then rewrites the state of each
 * matching row. When the new company status is 1, rows at state 2 whose old state is 1 are swapped
 * back through cursors 1 and 2. Otherwise cursors 3 to 6 move each row to state 2, except a row at
 * state 1 that has a linked company whose status is not 3. execute runs the work on the calling
 * thread, and executeSubmit runs it on a fresh instance in the thread pool. Errors are logged
 * through pcfe025 and plog001, and cleanup commits at the end.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc578 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup closes the
		/// connections when the work ends.
		/// </summary>
		public pnuc578( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pnuc578( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the provider and the result
		/// buffers that the cursors write into.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                             short aP1_NovoStatusEmpresa )
		{
			AV10EmpCodigo = aP0_EmpCodigo;
			AV13NovoStatusEmpresa = aP1_NovoStatusEmpresa;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The work runs on a new instance with its own context, seeded from this context's submit
		/// configuration. The method returns as soon as the item is queued and does not wait for
		/// the work to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                   short aP1_NovoStatusEmpresa )
		{
			pnuc578 objpnuc578;
			objpnuc578 = new pnuc578();
			objpnuc578.AV10EmpCodigo = aP0_EmpCodigo;
			objpnuc578.AV13NovoStatusEmpresa = aP1_NovoStatusEmpresa;
			objpnuc578.context.SetSubmitInitialConfig(context);
			objpnuc578.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc578);
		}

		/// <summary>
		/// An exception is written to the event log and then rethrown on the thread-pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc578)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				/* Using cursor P018X2 */
				pr_default.execute(0, new Object[] {AV10EmpCodigo});
				// Status 101 means the cursor has no more rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1079PdeFchHorEliminado = P018X2_A1079PdeFchHorEliminado[0];
					n1079PdeFchHorEliminado = P018X2_n1079PdeFchHorEliminado[0];
					A1EmpCodigo = P018X2_A1EmpCodigo[0];
					A1069PdeCodigo = P018X2_A1069PdeCodigo[0];
					// Each fetched code is added to AV14PdeCodigos, which later limits cursors 1
					// and 3.
					AV14PdeCodigos.Add(A1069PdeCodigo, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				if ( AV13NovoStatusEmpresa == 1 )
				{
					// The collected codes are handed to cursor 1 through dynParam before it is
					// executed.
					pr_default.dynParam(1, new Object[]{ new Object[]{
					                                     A1069PdeCodigo ,
					                                     AV14PdeCodigos } ,
					                                     new int[]{
					                                     4
					                                     }
					});
					/* Using cursor P018X3 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1069PdeCodigo = P018X3_A1069PdeCodigo[0];
						A1984PdeEstadoOld = P018X3_A1984PdeEstadoOld[0];
						n1984PdeEstadoOld = P018X3_n1984PdeEstadoOld[0];
						A1078PdeEstado = P018X3_A1078PdeEstado[0];
						// For example, state 2 with old state 1 becomes state 1 with old state 2.
						// A row that does not match is still written back by cursor 2 with its
						// values unchanged.
						if ( ( A1078PdeEstado == 2 ) && ( A1984PdeEstadoOld == 1 ) )
						{
							AV15PdeEstadoOld = A1078PdeEstado;
							A1078PdeEstado = A1984PdeEstadoOld;
							A1984PdeEstadoOld = AV15PdeEstadoOld;
							n1984PdeEstadoOld = false;
						}
						/* Using cursor P018X4 */
						pr_default.execute(2, new Object[] {n1984PdeEstadoOld, A1984PdeEstadoOld, A1078PdeEstado, A1069PdeCodigo});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC026");
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// This path ends here after committing, so the disable logic below never runs
					// when the new status is 1.
					cleanup();
					return  ;
				}
				pr_default.dynParam(3, new Object[]{ new Object[]{
				                                     A1069PdeCodigo ,
				                                     AV14PdeCodigos } ,
				                                     new int[]{
				                                     4
				                                     }
				});
				/* Using cursor P018X5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1069PdeCodigo = P018X5_A1069PdeCodigo[0];
					A1078PdeEstado = P018X5_A1078PdeEstado[0];
					A1984PdeEstadoOld = P018X5_A1984PdeEstadoOld[0];
					n1984PdeEstadoOld = P018X5_n1984PdeEstadoOld[0];
					// AV12isDesabilitar is reset to true for each row. The row counts as disabled
					// unless a linked company shows otherwise.
					OV12isDesabilitar = AV12isDesabilitar;
					AV12isDesabilitar = true;
					if ( A1078PdeEstado == 1 )
					{
						/* Using cursor P018X6 */
						pr_default.execute(4, new Object[] {A1069PdeCodigo, AV10EmpCodigo});
						// Cursor 5 is opened once for each company that cursor 4 returns. Its loop
						// body runs at most once, because it exits on the first row.
						while ( (pr_default.getStatus(4) != 101) )
						{
							A1EmpCodigo = P018X6_A1EmpCodigo[0];
							A1285EmpSucStatus = P018X6_A1285EmpSucStatus[0];
							A1079PdeFchHorEliminado = P018X6_A1079PdeFchHorEliminado[0];
							n1079PdeFchHorEliminado = P018X6_n1079PdeFchHorEliminado[0];
							A1285EmpSucStatus = P018X6_A1285EmpSucStatus[0];
							/* Using cursor P018X7 */
							pr_default.execute(5, new Object[] {A1EmpCodigo});
							while ( (pr_default.getStatus(5) != 101) )
							{
								// The status tested here comes from cursor 4's row. Cursor 5 only
								// decides whether the test runs at all, by returning a row or not.
								if ( A1285EmpSucStatus != 3 )
								{
									AV12isDesabilitar = false;
								}
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(5);
							// One company whose status is not 3 is enough to keep the row enabled,
							// so the scan stops.
							if ( ! AV12isDesabilitar )
							{
								if (true) break;
							}
							pr_default.readNext(4);
						}
						pr_default.close(4);
					}
					// For example, state 1 whose linked companies all have status 3 (or none are
					// found) becomes state 2 with old state 1. State 3 skips the company check and
					// becomes state 2 with old state 3. A row already at state 2 is written back
					// unchanged.
					if ( AV12isDesabilitar && ( A1078PdeEstado != 2 ) )
					{
						A1984PdeEstadoOld = A1078PdeEstado;
						n1984PdeEstadoOld = false;
						A1078PdeEstado = 2;
					}
					/* Using cursor P018X8 */
					pr_default.execute(6, new Object[] {A1078PdeEstado, n1984PdeEstadoOld, A1984PdeEstadoOld, A1069PdeCodigo});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC026");
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			catch (Exception e)
			{
				// Code 101 is turned into a message by pcfe025, the exception text is appended,
				// and the result is logged through plog001 under the program name. The exception
				// is not rethrown.
				AV8ErrorCode = 101;
				GXt_char1 = AV11Exception;
				new pcfe025(context ).execute(  AV8ErrorCode, 0, out  GXt_char1) ;
				AV11Exception = GXt_char1;
				AV9AuxException = e.Message;
				AV11Exception = AV11Exception + ": " + AV9AuxException;
				new plog001(context ).execute( 0, "", 0, 0, "", 0, 0, 13, AV8ErrorCode, AV11Exception, AV23Pgmname, 1) ;
			}
			cleanup();
		}

		/// <summary>
		/// Commits under the name pnuc578 on both the early-return path and the normal end. It
		/// closes connections only when the instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc578",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Each single-element array receives one column of the current row. The inner arrays
		/// passed to the provider are indexed by cursor number 0 to 6. Cursors 2 and 6 are writes
		/// and return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P018X2_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P018X2_n1079PdeFchHorEliminado = new bool[] {false} ;
			P018X2_A1EmpCodigo = new long[1] ;
			P018X2_A1069PdeCodigo = new long[1] ;
			A1079PdeFchHorEliminado = DateTime.MinValue;
			AV14PdeCodigos = new GxSimpleCollection<long>();
			P018X3_A1069PdeCodigo = new long[1] ;
			P018X3_A1984PdeEstadoOld = new short[1] ;
			P018X3_n1984PdeEstadoOld = new bool[] {false} ;
			P018X3_A1078PdeEstado = new short[1] ;
			P018X5_A1069PdeCodigo = new long[1] ;
			P018X5_A1078PdeEstado = new short[1] ;
			P018X5_A1984PdeEstadoOld = new short[1] ;
			P018X5_n1984PdeEstadoOld = new bool[] {false} ;
			// Starts true, and executePrivate sets it to true again before checking each row.
			AV12isDesabilitar = true;
			P018X6_A1069PdeCodigo = new long[1] ;
			P018X6_A1EmpCodigo = new long[1] ;
			P018X6_A1285EmpSucStatus = new short[1] ;
			P018X6_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
			P018X6_n1079PdeFchHorEliminado = new bool[] {false} ;
			P018X7_A1EmpCodigo = new long[1] ;
			AV11Exception = "";
			GXt_char1 = "";
			AV9AuxException = "";
			AV23Pgmname = "";
			this.pr_default = new DataStoreProvider(context, new pnuc578__default(),
				new Object[][] {
					new Object[] {
					P018X2_A1079PdeFchHorEliminado, P018X2_n1079PdeFchHorEliminado, P018X2_A1EmpCodigo, P018X2_A1069PdeCodigo
					}
					, new Object[] {
					P018X3_A1069PdeCodigo, P018X3_A1984PdeEstadoOld, P018X3_n1984PdeEstadoOld, P018X3_A1078PdeEstado
					}
					, new Object[] {
					}
					, new Object[] {
					P018X5_A1069PdeCodigo, P018X5_A1078PdeEstado, P018X5_A1984PdeEstadoOld, P018X5_n1984PdeEstadoOld
					}
					, new Object[] {
					P018X6_A1069PdeCodigo, P018X6_A1EmpCodigo, P018X6_A1285EmpSucStatus, P018X6_A1079PdeFchHorEliminado, P018X6_n1079PdeFchHorEliminado
					}
					, new Object[] {
					P018X7_A1EmpCodigo
					}
					, new Object[] {
					}
				}
			);
			AV23Pgmname = "PNUC578";
			AV23Pgmname = "PNUC578";
			context.Gx_err = 0;
		}

		private short AV13NovoStatusEmpresa ;
		private short A1984PdeEstadoOld ;
		private short A1078PdeEstado ;
		private short AV15PdeEstadoOld ;
		private short A1285EmpSucStatus ;
		private short AV8ErrorCode ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1069PdeCodigo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private string AV23Pgmname ;
		private DateTime A1079PdeFchHorEliminado ;
		private bool n1079PdeFchHorEliminado ;
		private bool n1984PdeEstadoOld ;
		private bool OV12isDesabilitar ;
		private bool AV12isDesabilitar ;
		private string AV11Exception ;
		private string AV9AuxException ;
		/// <summary>
		/// Holds every code fetched by cursor 0. Duplicates are added as they come.
		/// </summary>
		private GxSimpleCollection<long> AV14PdeCodigos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P018X2_A1079PdeFchHorEliminado ;
		private bool[] P018X2_n1079PdeFchHorEliminado ;
		private long[] P018X2_A1EmpCodigo ;
		private long[] P018X2_A1069PdeCodigo ;
		private long[] P018X3_A1069PdeCodigo ;
		private short[] P018X3_A1984PdeEstadoOld ;
		private bool[] P018X3_n1984PdeEstadoOld ;
		private short[] P018X3_A1078PdeEstado ;
		private long[] P018X5_A1069PdeCodigo ;
		private short[] P018X5_A1078PdeEstado ;
		private short[] P018X5_A1984PdeEstadoOld ;
		private bool[] P018X5_n1984PdeEstadoOld ;
		private long[] P018X6_A1069PdeCodigo ;
		private long[] P018X6_A1EmpCodigo ;
		private short[] P018X6_A1285EmpSucStatus ;
		private DateTime[] P018X6_A1079PdeFchHorEliminado ;
		private bool[] P018X6_n1079PdeFchHorEliminado ;
		private long[] P018X7_A1EmpCodigo ;
	}

}
