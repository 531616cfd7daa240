/*
 * Removes data tied to one company identifier (AV8EmpRuc) through numbered cursors of a
 * DataStoreProvider, then queues four follow-up procedures. executePrivate runs S131, S121, S111
 * and S141 in that order, stopping early if returnInSub is set. Each subroutine looks up a
 * matching row, copies its key into an AV field, runs the dependent cursors with that key and
 * marks the touched tables as updated in the smart cache. The A/AV fields, loop flags and one-slot
 * output arrays are shared by all subroutines and are bound to cursor indexes in initialize, so
 * initialize must run before executePrivate. cleanup commits and ends the run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pmig005 : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads its data stores; IsMain true
		/// makes cleanup close the connections it opened.
		/// </summary>
		public pmig005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded construction shares the caller's context; IsMain false leaves that context's
		/// connections open after cleanup.
		/// </summary>
		public pmig005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come before executePrivate, because it creates pr_default and the output
		/// buffers the subroutines read.
		/// </summary>
		public void execute( string aP0_EmpRuc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance with its own context that copies the submit configuration from
		/// this one; it is initialized on the calling thread, then executed on a thread pool
		/// thread, and this method returns without waiting.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc )
		{
			pmig005 objpmig005;
			objpmig005 = new pmig005();
			objpmig005.AV8EmpRuc = aP0_EmpRuc;
			objpmig005.context.SetSubmitInitialConfig(context);
			objpmig005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig005);
		}

		void executePrivateCatch( object stateInfo )
		{
			// On a pool thread there is no caller to catch the error, so it is written to the
			// event log before being rethrown.
			try
			{
				((pmig005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A null, empty or trailing-blank-only identifier skips all work, but cleanup still
			// runs and commits.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) ) )
			{
				// After each subroutine returnInSub is checked so a subroutine that requests an
				// early exit ends the procedure, with commit, before any later step runs.
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// These four are queued only after all four subroutines have finished; they are
				// not awaited.
				new pmig007(context ).executeSubmit( AV8EmpRuc) ;
				new pmig008(context ).executeSubmit( AV8EmpRuc) ;
				new pmig009(context ).executeSubmit( AV8EmpRuc) ;
				new pmig010(context ).executeSubmit( AV8EmpRuc) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			// Each pass handles one key: for example, if cursor 0 returns CAESeq 7, cursors 1 and
			// 2 run with 7, cursor 3 reads with 7, and the loop asks cursor 0 again; it ends when
			// cursor 0 returns no row.
			AV10isAindaTemRegistros = true;
			while ( AV10isAindaTemRegistros )
			{
				AV11isEncontrouRegistro = false;
				/* Using cursor P012G2 */
				pr_default.execute(0, new Object[] {AV8EmpRuc});
				// Status 101 ends the read; the unconditional break keeps only the first row, so
				// at most one key is taken per pass.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A469CAERuc = P012G2_A469CAERuc[0];
					A30CAESeq = P012G2_A30CAESeq[0];
					AV11isEncontrouRegistro = true;
					AV15AuxCAESeq = A30CAESeq;
					if (true) break;
				}
				pr_default.close(0);
				if ( AV11isEncontrouRegistro )
				{
					pr_default.execute(1, new Object[] {AV15AuxCAESeq});
					pr_default.close(1);
					// SetUpdated follows each statement so cached query results for that table are
					// treated as stale.
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
					pr_default.execute(2, new Object[] {AV15AuxCAESeq});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					/* Using cursor P012G5 */
					pr_default.execute(3, new Object[] {AV15AuxCAESeq});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A30CAESeq = P012G5_A30CAESeq[0];
						pr_default.execute(4, new Object[] {A30CAESeq});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
						if (true) break;
					}
					pr_default.close(3);
				}
				else
				{
					AV10isAindaTemRegistros = false;
				}
				// Cleared so a key from this pass cannot be reused if a later lookup finds
				// nothing.
				AV15AuxCAESeq = 0;
			}
		}

		protected void S121( )
		{
			// Same pattern as S111, keyed on EmpCodigo: cursors 6 to 9 run with the key before
			// cursor 10 reads it and cursor 11 runs for its first row.
			AV10isAindaTemRegistros = true;
			while ( AV10isAindaTemRegistros )
			{
				AV11isEncontrouRegistro = false;
				/* Using cursor P012G7 */
				pr_default.execute(5, new Object[] {AV8EmpRuc});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A156EmpRuc = P012G7_A156EmpRuc[0];
					A1EmpCodigo = P012G7_A1EmpCodigo[0];
					AV11isEncontrouRegistro = true;
					AV16AuxEmpCodigo = A1EmpCodigo;
					if (true) break;
				}
				pr_default.close(5);
				if ( AV11isEncontrouRegistro )
				{
					pr_default.execute(6, new Object[] {AV16AuxEmpCodigo});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007ProdutosHistorico") ;
					pr_default.execute(7, new Object[] {AV16AuxEmpCodigo});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
					pr_default.execute(8, new Object[] {AV16AuxEmpCodigo});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007MeiosPagamento") ;
					pr_default.execute(9, new Object[] {AV16AuxEmpCodigo});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
					/* Using cursor P012G12 */
					pr_default.execute(10, new Object[] {AV16AuxEmpCodigo});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A1EmpCodigo = P012G12_A1EmpCodigo[0];
						pr_default.execute(11, new Object[] {A1EmpCodigo});
						pr_default.close(11);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
						if (true) break;
					}
					pr_default.close(10);
				}
				else
				{
					AV10isAindaTemRegistros = false;
				}
				AV16AuxEmpCodigo = 0;
			}
		}

		protected void S131( )
		{
			AV10isAindaTemRegistros = true;
			while ( AV10isAindaTemRegistros )
			{
				AV11isEncontrouRegistro = false;
				/* Using cursor P012G14 */
				pr_default.execute(12, new Object[] {AV8EmpRuc});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A156EmpRuc = P012G14_A156EmpRuc[0];
					A173CerSequencial = P012G14_A173CerSequencial[0];
					A244CerRepCodigo = P012G14_A244CerRepCodigo[0];
					n244CerRepCodigo = P012G14_n244CerRepCodigo[0];
					AV11isEncontrouRegistro = true;
					AV18AuxCerSequencial = A173CerSequencial;
					AV19AuxCerRepCodigo = A244CerRepCodigo;
					if (true) break;
				}
				pr_default.close(12);
				if ( AV11isEncontrouRegistro )
				{
					/* Using cursor P012G15 */
					pr_default.execute(13, new Object[] {AV8EmpRuc, AV18AuxCerSequencial});
					while ( (pr_default.getStatus(13) != 101) )
					{
						A173CerSequencial = P012G15_A173CerSequencial[0];
						A156EmpRuc = P012G15_A156EmpRuc[0];
						pr_default.execute(14, new Object[] {A156EmpRuc, A173CerSequencial});
						pr_default.close(14);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
						if (true) break;
					}
					pr_default.close(13);
					/* Using cursor P012G17 */
					pr_default.execute(15, new Object[] {AV19AuxCerRepCodigo});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A194RepTipo = P012G17_A194RepTipo[0];
						A193RepCodigo = P012G17_A193RepCodigo[0];
						pr_default.execute(16, new Object[] {A193RepCodigo, A194RepTipo});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
						if (true) break;
					}
					pr_default.close(15);
				}
				else
				{
					AV10isAindaTemRegistros = false;
				}
				AV18AuxCerSequencial = 0;
				AV19AuxCerRepCodigo = 0;
			}
		}

		/// <summary>
		/// Runs once rather than looping, and cursors 20 to 23 run whether or not a scheme code was
		/// found.
		/// </summary>
		protected void S141( )
		{
			/* Using cursor P012G19 */
			pr_default.execute(17, new Object[] {AV8EmpRuc});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A156EmpRuc = P012G19_A156EmpRuc[0];
				A240EmpEsqCodigo = P012G19_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P012G19_n240EmpEsqCodigo[0];
				AV20AuxEmpEsqCodigo = A240EmpEsqCodigo;
				if (true) break;
			}
			pr_default.close(17);
			// Zero means no scheme code was read, since AV20AuxEmpEsqCodigo starts at 0 and is
			// reset to 0 at the end, so cursors 18 and 19 are skipped.
			if ( 0 != AV20AuxEmpEsqCodigo )
			{
				/* Using cursor P012G20 */
				pr_default.execute(18, new Object[] {AV20AuxEmpEsqCodigo});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A184EsqCodigo = P012G20_A184EsqCodigo[0];
					pr_default.execute(19, new Object[] {A184EsqCodigo});
					pr_default.close(19);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
					if (true) break;
				}
				pr_default.close(18);
			}
			pr_default.execute(20, new Object[] {AV8EmpRuc});
			pr_default.close(20);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTNotificacoes") ;
			pr_default.execute(21, new Object[] {AV8EmpRuc});
			pr_default.close(21);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
			/* Using cursor P012G24 */
			pr_default.execute(22, new Object[] {AV8EmpRuc});
			while ( (pr_default.getStatus(22) != 101) )
			{
				A156EmpRuc = P012G24_A156EmpRuc[0];
				pr_default.execute(23, new Object[] {A156EmpRuc});
				pr_default.close(23);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				if (true) break;
			}
			pr_default.close(22);
			AV20AuxEmpEsqCodigo = 0;
		}

		public override void cleanup( )
		{
			// Commits under this procedure's name before cursors are closed; connections are
			// closed only by a standalone run.
			context.CommitDataStores("pmig005",pr_default);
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

		public override void initialize( )
		{
			scmdbuf = "";
			// Every output buffer has one slot because each cursor delivers one row at a time into
			// index 0.
			P012G2_A469CAERuc = new string[] {""} ;
			P012G2_A30CAESeq = new long[1] ;
			A469CAERuc = "";
			P012G5_A30CAESeq = new long[1] ;
			P012G7_A156EmpRuc = new string[] {""} ;
			P012G7_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			P012G12_A1EmpCodigo = new long[1] ;
			P012G14_A156EmpRuc = new string[] {""} ;
			P012G14_A173CerSequencial = new long[1] ;
			P012G14_A244CerRepCodigo = new long[1] ;
			P012G14_n244CerRepCodigo = new bool[] {false} ;
			P012G15_A173CerSequencial = new long[1] ;
			P012G15_A156EmpRuc = new string[] {""} ;
			P012G17_A194RepTipo = new short[1] ;
			P012G17_A193RepCodigo = new long[1] ;
			P012G19_A156EmpRuc = new string[] {""} ;
			P012G19_A240EmpEsqCodigo = new long[1] ;
			P012G19_n240EmpEsqCodigo = new bool[] {false} ;
			P012G20_A184EsqCodigo = new long[1] ;
			P012G24_A156EmpRuc = new string[] {""} ;
			// The position of each entry is the cursor index used with execute: entry 0 feeds
			// P012G2, entry 3 P012G5, entry 12 P012G14, and so on; empty entries belong to cursors
			// that return no columns.
			pr_default = new DataStoreProvider(context, new pmig005__default(),
				new Object[][] {
					new Object[] {
					P012G2_A469CAERuc, P012G2_A30CAESeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012G5_A30CAESeq
					}
					, new Object[] {
					}
					, new Object[] {
					P012G7_A156EmpRuc, P012G7_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012G12_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P012G14_A156EmpRuc, P012G14_A173CerSequencial, P012G14_A244CerRepCodigo, P012G14_n244CerRepCodigo
					}
					, new Object[] {
					P012G15_A173CerSequencial, P012G15_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					P012G17_A194RepTipo, P012G17_A193RepCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P012G19_A156EmpRuc, P012G19_A240EmpEsqCodigo, P012G19_n240EmpEsqCodigo
					}
					, new Object[] {
					P012G20_A184EsqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012G24_A156EmpRuc
					}
					, new Object[] {
					}
				}
			);
			// Error state on the context starts at zero for this run.
			context.Gx_err = (short)(0) ;
		}

		private short A194RepTipo ;
		private long A30CAESeq ;
		private long AV15AuxCAESeq ;
		private long A1EmpCodigo ;
		private long AV16AuxEmpCodigo ;
		private long A173CerSequencial ;
		private long A244CerRepCodigo ;
		private long AV18AuxCerSequencial ;
		private long AV19AuxCerRepCodigo ;
		private long A193RepCodigo ;
		private long A240EmpEsqCodigo ;
		private long AV20AuxEmpEsqCodigo ;
		private long A184EsqCodigo ;
		/// <summary>
		/// The only input, read by every subroutine's first cursor and passed to the follow-up
		/// procedures.
		/// </summary>
		private String AV8EmpRuc ;
		private String scmdbuf ;
		private String A469CAERuc ;
		private String A156EmpRuc ;
		/// <summary>
		/// Checked after each subroutine; when true, executePrivate runs cleanup and returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Shared by S111, S121 and S131; each resets it to true before its loop.
		/// </summary>
		private bool AV10isAindaTemRegistros ;
		private bool AV11isEncontrouRegistro ;
		/// <summary>
		/// Null indicator filled by cursor 12 alongside A244CerRepCodigo.
		/// </summary>
		private bool n244CerRepCodigo ;
		/// <summary>
		/// Null indicator filled by cursor 17 alongside A240EmpEsqCodigo.
		/// </summary>
		private bool n240EmpEsqCodigo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P012G2_A469CAERuc ;
		private long[] P012G2_A30CAESeq ;
		private long[] P012G5_A30CAESeq ;
		private String[] P012G7_A156EmpRuc ;
		private long[] P012G7_A1EmpCodigo ;
		private long[] P012G12_A1EmpCodigo ;
		private String[] P012G14_A156EmpRuc ;
		private long[] P012G14_A173CerSequencial ;
		private long[] P012G14_A244CerRepCodigo ;
		private bool[] P012G14_n244CerRepCodigo ;
		private long[] P012G15_A173CerSequencial ;
		private String[] P012G15_A156EmpRuc ;
		private short[] P012G17_A194RepTipo ;
		private long[] P012G17_A193RepCodigo ;
		private String[] P012G19_A156EmpRuc ;
		private long[] P012G19_A240EmpEsqCodigo ;
		private bool[] P012G19_n240EmpEsqCodigo ;
		private long[] P012G20_A184EsqCodigo ;
		private String[] P012G24_A156EmpRuc ;
	}

}
