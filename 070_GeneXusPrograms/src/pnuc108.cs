/*
 * Reads or saves one stored preference text for a given user, company and preference number, and
 * forces the company key to 0 when the preference number is 1. Blank incoming content selects read
 * mode, where the content of the first row the lookup returns is copied back to the caller.
 * Non-blank content selects write mode. For preference 1 the text is parsed as a JSON collection,
 * and its first item is re-serialized and then either written to the found row or inserted. Other
 * preferences write the text as given, and insert a row when the keyed write reports no row. Every
 * path ends in cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc108 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that builds its own context and loads the Default data store;
		/// setting IsMain to true makes cleanup close the connections afterwards.
		/// </summary>
		public pnuc108( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry point that shares the caller's context, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pnuc108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the cursor provider and the
		/// result buffers; the content comes back through the ref parameter, unchanged when a read
		/// finds no row.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
							 long aP1_pEmpCodigo ,
							 short aP2_PrfUsrPreferencia ,
							 ref string aP3_PrfUsrConteudo )
		{
			this.AV12UsrCodigo = aP0_UsrCodigo;
			this.AV13pEmpCodigo = aP1_pEmpCodigo;
			this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
			this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
			initialize();
			executePrivate();
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
		}

		/// <summary>
		/// Blank content is always passed in here, so this overload only reads.
		/// </summary>
		public string executeUdp( long aP0_UsrCodigo ,
								  long aP1_pEmpCodigo ,
								  short aP2_PrfUsrPreferencia )
		{
			this.AV12UsrCodigo = aP0_UsrCodigo;
			this.AV13pEmpCodigo = aP1_pEmpCodigo;
			this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
			this.AV9PrfUsrConteudo = "";
			initialize();
			executePrivate();
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
			return AV9PrfUsrConteudo ;
		}

		/// <summary>
		/// Runs the work on a fresh instance queued to the thread pool, so this call returns before
		/// the read or write happens; the queued instance first copies the caller's context
		/// settings.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
								   long aP1_pEmpCodigo ,
								   short aP2_PrfUsrPreferencia ,
								   ref string aP3_PrfUsrConteudo )
		{
			pnuc108 objpnuc108;
			objpnuc108 = new pnuc108();
			objpnuc108.AV12UsrCodigo = aP0_UsrCodigo;
			objpnuc108.AV13pEmpCodigo = aP1_pEmpCodigo;
			objpnuc108.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
			objpnuc108.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
			objpnuc108.context.SetSubmitInitialConfig(context);
			objpnuc108.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpnuc108);
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
		}

		/// <summary>
		/// Thread-pool callback that logs any exception to the event log under a fixed label and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc108)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.37.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Preference 1 is keyed by company 0 whatever company is passed: user 5, company 12,
			// preference 1 uses the key (5, 0, 1), while preference 2 uses (5, 12, 2).
			if ( AV8PrfUsrPreferencia == 1 )
			{
				AV11EmpCodigo = 0;
			}
			else
			{
				AV11EmpCodigo = AV13pEmpCodigo;
			}
			// Trailing spaces are trimmed before the test, so content made only of spaces also
			// selects read mode.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
			{
				/* Using cursor P00E82 */
				pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
				// Status 101 marks the end of the rows. Only the first row is used before the loop
				// breaks, so when no row exists the content keeps its incoming blank value.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
					A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
					A491UsrCodigo = P00E82_A491UsrCodigo[0];
					A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
					n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
					AV9PrfUsrConteudo = A989PrfUsrConteudo;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				if ( AV8PrfUsrPreferencia == 1 )
				{
					// Only item 1 of the parsed collection (the first, counting from 1) is stored
					// below; any further items are dropped.
					AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
					// Set to 1 when the lookup finds a row, which decides between updating that
					// row and inserting a new one.
					AV22GXLvl34 = 0;
					/* Using cursor P00E83 */
					pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
						A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
						A491UsrCodigo = P00E83_A491UsrCodigo[0];
						A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
						n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
						AV22GXLvl34 = 1;
						// The row's content is replaced by the first item's JSON, and its null
						// flag is cleared before the write.
						A989PrfUsrConteudo = ((SdtVariaveisGlobais_EmpresasItem)(AV15VariaveisGlobais_Empresas.Item(1))).ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E84 */
						pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
						pr_default.close(2);
						this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC002Preferencias");
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					// No row exists for the key, so a new row is built from the effective keys and
					// the first item's JSON.
					if ( AV22GXLvl34 == 0 )
					{
						A491UsrCodigo = AV12UsrCodigo;
						A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
						A987PrfUsrEmpCodigo = AV11EmpCodigo;
						A989PrfUsrConteudo = ((SdtVariaveisGlobais_EmpresasItem)(AV15VariaveisGlobais_Empresas.Item(1))).ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E85 */
						pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
						pr_default.close(3);
						this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC002Preferencias");
						// A status of 1 from the insert becomes error 1 with the GXM_noupdate
						// message; any other status clears the error.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				else
				{
					// Other preferences store the text exactly as passed, without JSON parsing.
					// The keyed write runs first, and a status of 101 from it, the same end status
					// the read loops stop on, leads to an insert.
					AV23GXLvl53 = 0;
					/* Using cursor P00E86 */
					pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					if ( (pr_default.getStatus(4) != 101) )
					{
						AV23GXLvl53 = 1;
					}
					pr_default.close(4);
					this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC002Preferencias");
					if ( AV23GXLvl53 == 0 )
					{
						A491UsrCodigo = AV12UsrCodigo;
						A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
						A987PrfUsrEmpCodigo = AV11EmpCodigo;
						A989PrfUsrConteudo = AV9PrfUsrConteudo;
						n989PrfUsrConteudo = false;
						/* Using cursor P00E87 */
						pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
						pr_default.close(5);
						this.dsDefault.SmartCacheProvider.SetUpdated( "TNUC002Preferencias");
						if ( (pr_default.getStatus(5) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			// Commit and context teardown happen here on every branch, including the read-only
			// one.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pending writes before the cursors and, for a standalone instance, the
			// connections are closed.
			context.CommitDataStores("pnuc108",pr_default);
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
			// Allocates the one-element buffers the provider fills for each fetched row. The six
			// groups line up with cursor numbers 0 to 5 used in executePrivate, and only 0 and 1,
			// the two lookups, get column buffers.
			scmdbuf = "";
			P00E82_A987PrfUsrEmpCodigo = new long[1] ;
			P00E82_A988PrfUsrPreferencia = new short[1] ;
			P00E82_A491UsrCodigo = new long[1] ;
			P00E82_A989PrfUsrConteudo = new string[] {""} ;
			P00E82_n989PrfUsrConteudo = new bool[] {false} ;
			A989PrfUsrConteudo = "";
			AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "EmpresasItem", "");
			P00E83_A987PrfUsrEmpCodigo = new long[1] ;
			P00E83_A988PrfUsrPreferencia = new short[1] ;
			P00E83_A491UsrCodigo = new long[1] ;
			P00E83_A989PrfUsrConteudo = new string[] {""} ;
			P00E83_n989PrfUsrConteudo = new bool[] {false} ;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pnuc108__default(),
				new Object[][] {
					new Object[] {
					P00E82_A987PrfUsrEmpCodigo, P00E82_A988PrfUsrPreferencia, P00E82_A491UsrCodigo, P00E82_A989PrfUsrConteudo, P00E82_n989PrfUsrConteudo
					}
					, new Object[] {
					P00E83_A987PrfUsrEmpCodigo, P00E83_A988PrfUsrPreferencia, P00E83_A491UsrCodigo, P00E83_A989PrfUsrConteudo, P00E83_n989PrfUsrConteudo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8PrfUsrPreferencia ;
		private short A988PrfUsrPreferencia ;
		/// <summary>
		/// Found-row flags, one for the preference 1 path and one for the other-preference path.
		/// </summary>
		private short AV22GXLvl34 ;
		private short AV23GXLvl53 ;
		private int GX_INS128 ;
		private long AV12UsrCodigo ;
		private long AV13pEmpCodigo ;
		/// <summary>
		/// Company key actually used: 0 for preference 1, otherwise the company that was passed in.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A987PrfUsrEmpCodigo ;
		private long A491UsrCodigo ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool n989PrfUsrConteudo ;
		private string AV9PrfUsrConteudo ;
		private string A989PrfUsrConteudo ;
		/// <summary>
		/// Set by executeUdp to the value it returns.
		/// </summary>
		private string aP3_PrfUsrConteudo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00E82_A987PrfUsrEmpCodigo ;
		private short[] P00E82_A988PrfUsrPreferencia ;
		private long[] P00E82_A491UsrCodigo ;
		private string[] P00E82_A989PrfUsrConteudo ;
		private bool[] P00E82_n989PrfUsrConteudo ;
		private long[] P00E83_A987PrfUsrEmpCodigo ;
		private short[] P00E83_A988PrfUsrPreferencia ;
		private long[] P00E83_A491UsrCodigo ;
		private string[] P00E83_A989PrfUsrConteudo ;
		private bool[] P00E83_n989PrfUsrConteudo ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
	}

}
