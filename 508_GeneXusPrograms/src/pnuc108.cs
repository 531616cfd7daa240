/*
 * Reads or saves one user preference row, keyed by user, company and preference number, and stores
 * its content as a string. A blank content argument means read: the first matching row's content
 * is returned through the ref argument. Any other content is saved, by updating the matching row
 * or inserting one if none exists. Preferences 1 and 5 ignore the company passed in and use
 * company 0. For those two, the content is a JSON list of company entries, cut to its first 11
 * items before it is stored. Each run ends in cleanup, which commits and closes cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc108 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and marks itself main, so cleanup also closes
		/// connections.
		/// </summary>
		public pnuc108( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			dsLogs = context.GetDataStore("Logs");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the connections open for that
		/// caller.
		/// </summary>
		public pnuc108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			dsLogs = context.GetDataStore("Logs");
		}

		/// <summary>
		/// Arguments go into fields first because ExecutePrivate works only on fields; the content
		/// is copied back to the ref argument afterwards, read or saved.
		/// </summary>
		public void execute( long aP0_UsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_PrfUsrPreferencia ,
                           ref String aP3_PrfUsrConteudo )
		{
			this.AV12UsrCodigo = aP0_UsrCodigo;
			this.AV13pEmpCodigo = aP1_pEmpCodigo;
			this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
			this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
			initialize();
			ExecutePrivate();
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
		}

		/// <summary>
		/// Passes the field aP3_PrfUsrConteudo as the ref content, so its current value is the
		/// input and it also receives the result.
		/// </summary>
		public String executeUdp( long aP0_UsrCodigo ,
                                  long aP1_pEmpCodigo ,
                                  short aP2_PrfUsrPreferencia )
		{
			execute(aP0_UsrCodigo, aP1_pEmpCodigo, aP2_PrfUsrPreferencia, ref aP3_PrfUsrConteudo);
			return AV9PrfUsrConteudo ;
		}

		/// <summary>
		/// Same field setup as execute, but the work runs through SubmitImpl, and the content is
		/// copied back once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref String aP3_PrfUsrConteudo )
		{
			this.AV12UsrCodigo = aP0_UsrCodigo;
			this.AV13pEmpCodigo = aP1_pEmpCodigo;
			this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
			this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
			SubmitImpl();
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00E82 */
			if (AV8PrfUsrPreferencia == 1 || AV8PrfUsrPreferencia == 5) /* Optimized IF. */
			{
				// Preferences 1 and 5 are stored under company 0, so they are shared across
				// companies; any other preference uses the company passed in.
				AV11EmpCodigo = 0;
			}
			else
			{
				AV11EmpCodigo = AV13pEmpCodigo;
			}
			// Blank or space-only content selects read mode; anything else is a save.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
			{
				// Cursor 0 is run with user, effective company and preference; as the loops show,
				// status 101 means no row is left to read.
				pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
					A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
					A491UsrCodigo = P00E82_A491UsrCodigo[0];
					A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
					n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
					// Only the first row is used; if none matches, the content keeps its blank
					// input value.
					AV9PrfUsrConteudo = A989PrfUsrConteudo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				if (AV8PrfUsrPreferencia == 1 || AV8PrfUsrPreferencia == 5) /* Optimized IF. */
				{
					// The content is parsed as a JSON collection of company entries and rebuilt
					// into a new collection.
					AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
					AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
					// AV22i counts items kept, while AV24GXV1 walks the source collection by
					// 1-based index.
					AV22i = 1;
					AV24GXV1 = 1;
					while ( AV24GXV1 <= AV15VariaveisGlobais_Empresas.Count )
					{
						AV20item = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(AV24GXV1));
						// Keeps items while the count is at most 11, so a list of 15 entries is
						// saved with only its first 11.
						if ( ! ( (AV22i>11) ) )
						{
							// Seven properties are copied into a fresh item rather than adding the
							// parsed item itself.
							AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
							AV21auxItem.gxTpr_Coddgisucursalempresa = AV20item.gxTpr_Coddgisucursalempresa;
							AV21auxItem.gxTpr_Codigoempresa = AV20item.gxTpr_Codigoempresa;
							AV21auxItem.gxTpr_Empambiente = AV20item.gxTpr_Empambiente;
							AV21auxItem.gxTpr_Emprazsocial = AV20item.gxTpr_Emprazsocial;
							AV21auxItem.gxTpr_Empsucstatus = AV20item.gxTpr_Empsucstatus;
							AV21auxItem.gxTpr_Nomeempresa = AV20item.gxTpr_Nomeempresa;
							AV21auxItem.gxTpr_Rucempresa = AV20item.gxTpr_Rucempresa;
							AV19auxVariaveisGlobais_Empresas.Add(AV21auxItem, 0);
							AV22i = (short)(AV22i+1);
						}
						else
						{
							/* Exiting from a For First loop. */
							if (true) break;
						}
						AV24GXV1 = (int)(AV24GXV1+1);
					}
					/* Using cursor P00E83 */
					AV25GXLvl54 = 0;
					// Cursor 1 looks for an existing row; AV25GXLvl54 records whether one was
					// found.
					pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
						A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
						A491UsrCodigo = P00E83_A491UsrCodigo[0];
						A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
						n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
						AV25GXLvl54 = 1;
						// The trimmed list is serialized again and written through cursor 2;
						// n989PrfUsrConteudo false marks the content as not null.
						A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E84 */
						pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
						pr_default.close(2);
						// The smart cache is told the preferences table changed after every write.
						pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
					// No row was found, so a new row is inserted with the trimmed list through
					// cursor 3.
					if ( AV25GXLvl54 == 0 )
					{
						A491UsrCodigo = AV12UsrCodigo;
						A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
						A987PrfUsrEmpCodigo = AV11EmpCodigo;
						A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E85 */
						pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
						// Insert status 1 is reported as error 1 with the GXM_noupdate message;
						// any other status clears the error.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
					AV26GXLvl73 = 0;
					/* Using cursor P00E86 */
					n989PrfUsrConteudo = false;
					// For other preferences the raw content is written straight through cursor 4,
					// without a prior read.
					pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					// A status other than 101 after the write is taken as a row having matched.
					if ( (pr_default.getStatus(4) != 101) )
					{
						AV26GXLvl73 = 1;
					}
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
					// With no matching row, cursor 5 inserts one with the same key and content,
					// handling status the same way as the list case.
					if ( AV26GXLvl73 == 0 )
					{
						A491UsrCodigo = AV12UsrCodigo;
						A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
						A987PrfUsrEmpCodigo = AV11EmpCodigo;
						A989PrfUsrConteudo = AV9PrfUsrConteudo;
						n989PrfUsrConteudo = false;
						/* Using cursor P00E87 */
						pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
						if ( (pr_default.getStatus(5) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			// Runs on both read and save paths, so every execute ends with a commit.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commit comes before closing cursors so the writes above are kept.
			context.CommitDataStores("pnuc108",pr_default);
			CloseCursors();
			// Only a standalone run closes connections; a run with a shared context leaves them to
			// its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Allocates the one-element fetch buffers that the cursors fill and that
			// ExecutePrivate reads at index 0.
			P00E82_A987PrfUsrEmpCodigo = new long[1] ;
			P00E82_A988PrfUsrPreferencia = new short[1] ;
			P00E82_A491UsrCodigo = new long[1] ;
			P00E82_A989PrfUsrConteudo = new String[] {""} ;
			P00E82_n989PrfUsrConteudo = new bool[] {false} ;
			A989PrfUsrConteudo = "";
			AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV20item = new SdtVariaveisGlobais_EmpresasItem(context);
			AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
			P00E83_A987PrfUsrEmpCodigo = new long[1] ;
			P00E83_A988PrfUsrPreferencia = new short[1] ;
			P00E83_A491UsrCodigo = new long[1] ;
			P00E83_A989PrfUsrConteudo = new String[] {""} ;
			P00E83_n989PrfUsrConteudo = new bool[] {false} ;
			Gx_emsg = "";
			// Each inner array maps to a cursor number; cursors 0 and 1 receive company,
			// preference, user, content and its null flag, while cursors 2 to 5 only write and
			// fetch nothing.
			this.pr_default = new DataStoreProvider(context, new pnuc108__default(),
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
		}

		/// <summary>
		/// Preference number; the values 1 and 5 switch both the company and the save format.
		/// </summary>
		private short AV8PrfUsrPreferencia ;
		private short A988PrfUsrPreferencia ;
		private short AV22i ;
		/// <summary>
		/// Set to 1 when cursor 1 found a row, or cursor 4 matched one, choosing update over
		/// insert.
		/// </summary>
		private short AV25GXLvl54 ;
		private short AV26GXLvl73 ;
		private int AV24GXV1 ;
		private int GX_INS128 ;
		private long AV12UsrCodigo ;
		private long AV13pEmpCodigo ;
		/// <summary>
		/// Effective company code: 0 for preferences 1 and 5, otherwise AV13pEmpCodigo.
		/// </summary>
		private long AV11EmpCodigo ;
		private long A987PrfUsrEmpCodigo ;
		private long A491UsrCodigo ;
		private String Gx_emsg ;
		/// <summary>
		/// Null flag for the content column; false means the content is written as a value.
		/// </summary>
		private bool n989PrfUsrConteudo ;
		private String AV9PrfUsrConteudo ;
		private String A989PrfUsrConteudo ;
		private String aP3_PrfUsrConteudo ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00E82_A987PrfUsrEmpCodigo ;
		private short[] P00E82_A988PrfUsrPreferencia ;
		private long[] P00E82_A491UsrCodigo ;
		private String[] P00E82_A989PrfUsrConteudo ;
		private bool[] P00E82_n989PrfUsrConteudo ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV19auxVariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV20item ;
		private SdtVariaveisGlobais_EmpresasItem AV21auxItem ;
		private long[] P00E83_A987PrfUsrEmpCodigo ;
		private short[] P00E83_A988PrfUsrPreferencia ;
		private long[] P00E83_A491UsrCodigo ;
		private String[] P00E83_A989PrfUsrConteudo ;
		private bool[] P00E83_n989PrfUsrConteudo ;
	}

}
