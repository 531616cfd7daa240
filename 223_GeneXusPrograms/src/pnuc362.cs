/*
 * Reads the first preference row stored for a user. If that user's type is "N", the row's content
 * is parsed as JSON into a company item. When that item names the requested company, the procedure
 * reads the user's first row again, runs a further statement keyed by that row and marks the
 * preferences table as updated in the smart cache. Callers run it either synchronously through
 * execute or on a thread pool worker through executeSubmit; both set the two codes and call
 * initialize, which binds the cursor buffers, before executePrivate runs. cleanup then commits
 * and, for a standalone instance, closes the connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc362 : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it builds its own context and data stores, and IsMain being true
		/// makes cleanup close the connections.
		/// </summary>
		public pnuc362( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain being false leaves the shared connections open
		/// after cleanup.
		/// </summary>
		public pnuc362( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_UsrCodigo )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9UsrCodigo = aP1_UsrCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a fresh instance, so this object's fields are left untouched; the worker thread
		/// runs executePrivate on that instance with the caller's submit configuration and culture.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_UsrCodigo )
		{
			pnuc362 objpnuc362;
			objpnuc362 = new pnuc362();
			objpnuc362.AV8EmpCodigo = aP0_EmpCodigo;
			objpnuc362.AV9UsrCodigo = aP1_UsrCodigo;
			objpnuc362.context.SetSubmitInitialConfig(context);
			objpnuc362.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpnuc362));
		}

		/// <summary>
		/// Logs any failure from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc362)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.37.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00WU2 */
			pr_default.execute(0, new Object[] {AV9UsrCodigo});
			// The break at the end of the body means only the first row is read. With no row,
			// AV12UsrTipo keeps the empty value set in initialize, so the "N" check fails and
			// nothing else runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A988PrfUsrPreferencia = P00WU2_A988PrfUsrPreferencia[0];
				A491UsrCodigo = P00WU2_A491UsrCodigo[0];
				A1404UsrTipo = P00WU2_A1404UsrTipo[0];
				A989PrfUsrConteudo = P00WU2_A989PrfUsrConteudo[0];
				n989PrfUsrConteudo = P00WU2_n989PrfUsrConteudo[0];
				A987PrfUsrEmpCodigo = P00WU2_A987PrfUsrEmpCodigo[0];
				A1404UsrTipo = P00WU2_A1404UsrTipo[0];
				AV12UsrTipo = A1404UsrTipo;
				AV10PrfUsrConteudo = A989PrfUsrConteudo;
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV12UsrTipo, "N") == 0 )
			{
				// The requested company is compared with the company code in the parsed content;
				// any other code skips the keyed statement.
				AV11VariaveisGlobais_Empresas.FromJSonString(AV10PrfUsrConteudo, null);
				if ( AV11VariaveisGlobais_Empresas.gxTpr_Codigoempresa == AV8EmpCodigo )
				{
					/* Using cursor P00WU3 */
					pr_default.execute(1, new Object[] {AV9UsrCodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A988PrfUsrPreferencia = P00WU3_A988PrfUsrPreferencia[0];
						A491UsrCodigo = P00WU3_A491UsrCodigo[0];
						// Cursor 2 takes this row's user, company and preference codes as keys and
						// returns no columns; again only the first row of cursor 1 is used.
						A987PrfUsrEmpCodigo = P00WU3_A987PrfUsrEmpCodigo[0];
						/* Using cursor P00WU4 */
						pr_default.execute(2, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
						pr_default.close(2);
						// Marks TNUC002Preferencias as updated in the smart cache once the keyed
						// statement has run.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias") ;
						break;
					}
					pr_default.close(1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before the cursors and connections close; executePrivate calls this at its
			// end on every branch.
			context.CommitDataStores("pnuc362", pr_default);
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
			// One-element buffers that the data store provider fills with the current row of
			// cursor 0 and cursor 1; they must exist before pr_default is built below.
			P00WU2_A988PrfUsrPreferencia = new short[1] ;
			P00WU2_A491UsrCodigo = new long[1] ;
			P00WU2_A1404UsrTipo = new string[] {""} ;
			P00WU2_A989PrfUsrConteudo = new string[] {""} ;
			P00WU2_n989PrfUsrConteudo = new bool[] {false} ;
			P00WU2_A987PrfUsrEmpCodigo = new long[1] ;
			A1404UsrTipo = "";
			A989PrfUsrConteudo = "";
			AV12UsrTipo = "";
			AV10PrfUsrConteudo = "";
			AV11VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
			P00WU3_A988PrfUsrPreferencia = new short[1] ;
			P00WU3_A491UsrCodigo = new long[1] ;
			P00WU3_A987PrfUsrEmpCodigo = new long[1] ;
			// The provider binds each cursor to its buffer list by position; cursor 2 has an empty
			// list because it returns no columns.
			pr_default = new DataStoreProvider(context, new pnuc362__default(),
				new Object[][] {
					new Object[] {
						P00WU2_A988PrfUsrPreferencia, P00WU2_A491UsrCodigo, P00WU2_A1404UsrTipo, P00WU2_A989PrfUsrConteudo, P00WU2_n989PrfUsrConteudo, P00WU2_A987PrfUsrEmpCodigo
					}
					, new Object[] {
						P00WU3_A988PrfUsrPreferencia, P00WU3_A491UsrCodigo, P00WU3_A987PrfUsrEmpCodigo
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private short A988PrfUsrPreferencia ;
		private long AV8EmpCodigo ;
		private long AV9UsrCodigo ;
		private long A491UsrCodigo ;
		private long A987PrfUsrEmpCodigo ;
		private bool n989PrfUsrConteudo ;
		private string A989PrfUsrConteudo ;
		private string AV10PrfUsrConteudo ;
		private string A1404UsrTipo ;
		private string AV12UsrTipo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00WU2_A988PrfUsrPreferencia ;
		private long[] P00WU2_A491UsrCodigo ;
		private string[] P00WU2_A1404UsrTipo ;
		private string[] P00WU2_A989PrfUsrConteudo ;
		private bool[] P00WU2_n989PrfUsrConteudo ;
		private long[] P00WU2_A987PrfUsrEmpCodigo ;
		private short[] P00WU3_A988PrfUsrPreferencia ;
		private long[] P00WU3_A491UsrCodigo ;
		private long[] P00WU3_A987PrfUsrEmpCodigo ;
		private SdtVariaveisGlobais_EmpresasItem AV11VariaveisGlobais_Empresas ;
	}
}
