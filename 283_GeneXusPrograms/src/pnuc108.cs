/*
 * Reads or saves one user preference row in TNUC002Preferencias, keyed by user code, company code
 * and preference number. A blank content argument means read: the first matching row's content is
 * returned through the ref argument. Non-blank content means save. Preferences 1 and 5 are stored
 * under company 0 and hold a JSON list of companies, which is cut down to its first 11 entries
 * before saving. Any other preference stores the given text as is. A save first tries the existing
 * row and inserts only when none is found, and cleanup then commits and closes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	#pragma warning disable 402, 219
	public class pnuc108 : GXProcedure
	{

		/// <summary>
		/// Standalone entry: it creates and owns its context, so IsMain is true and cleanup also
		/// closes the connections.
		/// </summary>
		public pnuc108( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields before initialize, and copies the content back out
		/// afterwards, so a read returns the stored text through aP3_PrfUsrConteudo.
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
			ExecutePrivate();
			aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
		}

		/// <summary>
		/// Passes this object's aP3_PrfUsrConteudo field as the content and returns
		/// AV9PrfUsrConteudo, the value execute also writes back into that field.
		/// </summary>
		public String executeUdp( long aP0_UsrCodigo ,
                              long aP1_pEmpCodigo ,
                              short aP2_PrfUsrPreferencia )
		{
			execute(aP0_UsrCodigo, aP1_pEmpCodigo, aP2_PrfUsrPreferencia, ref aP3_PrfUsrConteudo);
			return AV9PrfUsrConteudo ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but the work runs through SubmitImpl instead of a
		/// direct initialize and ExecutePrivate call.
		/// </summary>
		public void executeSubmit( long aP0_UsrCodigo ,
                               long aP1_pEmpCodigo ,
                               short aP2_PrfUsrPreferencia ,
                               ref string aP3_PrfUsrConteudo )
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
			// Preferences 1 and 5 ignore the company argument. For example, user 7 with company 42
			// and preference 5 reads and writes the row keyed (7, 0, 5), while preference 2 uses
			// (7, 42, 2).
			if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
			{
				AV11EmpCodigo = 0;
			}
			else
			{
				AV11EmpCodigo = AV13pEmpCodigo;
			}
			// Blank or all-space content selects the read path; anything else is saved.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
			{
				/* Using cursor P00E82 */
				pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
				// A For First loop: the first row found, if any, sets the content, then the loop
				// breaks. When no row matches, the content stays blank.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
					A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
					A491UsrCodigo = P00E82_A491UsrCodigo[0];
					A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
					n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
					AV9PrfUsrConteudo = A989PrfUsrConteudo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// This branch assumes the content is the JSON form of a
				// VariaveisGlobais.EmpresasItem collection.
				if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
				{
					AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
					AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
					AV22i = 1;
					AV24GXV1 = 1;
					while ( AV24GXV1 <= AV15VariaveisGlobais_Empresas.Count )
					{
						AV20item = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(AV24GXV1));
						// AV22i counts the copied items, so at most 11 are kept. With 15 input
						// items, items 1 to 11 are copied, and at item 12 AV22i is 12 and the loop
						// stops.
						if ( ( AV22i <= 11 ) )
						{
							// A fresh item is made for each entry so the output list holds
							// separate objects, and only the seven properties below are carried
							// over.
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
							if (true) break;
						}
						AV24GXV1 = (int)(AV24GXV1+1);
					}
					// Reset to 0 so it stays 0 only if cursor 1 finds no row for the key.
					AV25GXLvl54 = 0;
					/* Using cursor P00E83 */
					pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
						A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
						A491UsrCodigo = P00E83_A491UsrCodigo[0];
						A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
						n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
						AV25GXLvl54 = 1;
						// The shortened list is written back as JSON, replacing the row's previous
						// content.
						A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E84 */
						pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
						pr_default.close(2);
						// Marks the table as changed for the smart cache after each write.
						pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
					// No row existed for (user, company, preference), so one is inserted with the
					// same shortened JSON.
					if ( AV25GXLvl54 == 0 )
					{
						/*
							INSERT RECORD ON TABLE TNUC002Preferencias

						*/
						A491UsrCodigo = AV12UsrCodigo;
						A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
						A987PrfUsrEmpCodigo = AV11EmpCodigo;
						A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
						n989PrfUsrConteudo = false;
						/* Using cursor P00E85 */
						pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
						// A status of 1 from the insert sets error 1 and the GXM_noupdate message;
						// any other status clears both.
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
					// Other preferences save the text unchanged. Cursor 4 is given the content
					// first and the three keys after it, and it counts as having found a row when
					// its status is not 101.
					AV26GXLvl73 = 0;
					/* Using cursor P00E86 */
					n989PrfUsrConteudo = false;
					pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
					while ( (pr_default.getStatus(4) != 101) )
					{
						AV26GXLvl73 = 1;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
					// Nothing matched, so the same key and content are inserted, with the same
					// status check as the preference 1/5 path.
					if ( AV26GXLvl73 == 0 )
					{
						/*
							INSERT RECORD ON TABLE TNUC002Preferencias

						*/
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
			// Every path, reads included, ends in cleanup.
			cleanup();
		}

		/// <summary>
		/// Commits the data stores under the name pnuc108 before closing cursors. Connections are
		/// closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc108",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The one-element arrays are the row buffers that the provider fills for cursors 0 and 1,
		/// and ExecutePrivate reads index 0 of them. Cursors 2 to 5 get empty buffer lists. This
		/// must run before ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			P00E82_A987PrfUsrEmpCodigo = new long[1] ;
			P00E82_A988PrfUsrPreferencia = new short[1] ;
			P00E82_A491UsrCodigo = new long[1] ;
			P00E82_A989PrfUsrConteudo = new string[] {""} ;
			P00E82_n989PrfUsrConteudo = new bool[] {false} ;
			A989PrfUsrConteudo = "";
			AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV20item = new SdtVariaveisGlobais_EmpresasItem(context);
			AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
			P00E83_A987PrfUsrEmpCodigo = new long[1] ;
			P00E83_A988PrfUsrPreferencia = new short[1] ;
			P00E83_A491UsrCodigo = new long[1] ;
			P00E83_A989PrfUsrConteudo = new string[] {""} ;
			P00E83_n989PrfUsrConteudo = new bool[] {false} ;
			Gx_emsg = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc108__default(),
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

		private short AV8PrfUsrPreferencia ;
		private short A988PrfUsrPreferencia ;
		private short AV22i ;
		/// <summary>
		/// AV25GXLvl54 and AV26GXLvl73 flag whether an existing row was found, which decides
		/// whether an insert follows.
		/// </summary>
		private short AV25GXLvl54 ;
		private short AV26GXLvl73 ;
		/// <summary>
		/// 1-based position in the parsed collection, kept apart from AV22i, the count of copied
		/// items.
		/// </summary>
		private int AV24GXV1 ;
		private int GX_INS128 ;
		private long AV12UsrCodigo ;
		private long AV13pEmpCodigo ;
		private long AV11EmpCodigo ;
		private long A987PrfUsrEmpCodigo ;
		private long A491UsrCodigo ;
		private string Gx_emsg ;
		private bool n989PrfUsrConteudo ;
		private string AV9PrfUsrConteudo ;
		private string A989PrfUsrConteudo ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP3_PrfUsrConteudo ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P00E82_A987PrfUsrEmpCodigo ;
		private short[] P00E82_A988PrfUsrPreferencia ;
		private long[] P00E82_A491UsrCodigo ;
		private string[] P00E82_A989PrfUsrConteudo ;
		private bool[] P00E82_n989PrfUsrConteudo ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV19auxVariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais_EmpresasItem AV20item ;
		private SdtVariaveisGlobais_EmpresasItem AV21auxItem ;
		private long[] P00E83_A987PrfUsrEmpCodigo ;
		private short[] P00E83_A988PrfUsrPreferencia ;
		private long[] P00E83_A491UsrCodigo ;
		private string[] P00E83_A989PrfUsrConteudo ;
		private bool[] P00E83_n989PrfUsrConteudo ;
	}

}
