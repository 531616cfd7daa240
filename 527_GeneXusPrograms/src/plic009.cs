/*
 * Stores the EmpChvCript, EmpAmbiente and EmpChaveParceiro values for one company's product 24 row
 * in TNUC007Produtos, and creates the row when none exists. execute copies the arguments into AV
 * fields. initialize sets up the result buffers and a data-store provider with three cursors.
 * executePrivate then reads with cursor 0 and either updates with cursor 1 or inserts with cursor
 * 2, and cleanup commits. On update, blank string arguments and a zero environment keep the stored
 * values; on insert, a zero environment becomes 2 and is handed back through the ref argument.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using com.genexus.reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Office.Hpdf;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Utils;
using GeneXus.Programs;

	namespace GeneXus.Programs {
	public class plic009_wrapper : GeneXus.Windows.GXJWin
	{
		public plic009_wrapper( int hnd ,
                                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
public class plic009 : GeneXus.Windows.GXWinProcedure
{
		private short AV13Ambiente ;
		/// <summary>
		/// Set to 1 once cursor 0 yields a row; if it is still 0 after the loop, the insert branch
		/// runs.
		/// </summary>
		private short AV17GXLvl6 ;
		private short A451EmpAmbiente ;
		private int GX_INS24 ;
		private long AV8EmpCodigo ;
		private long AV9ProCodigo ;
		private long A169ProCodigo ;
		private long A1EmpCodigo ;
		private string AV10EmpChvCript ;
		private string scmdbuf ;
		private string A170EmpChvCript ;
		private string Gx_emsg ;
		private string AV14EmpChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string A171EmpDadRelevantes ;
		private string A172EmpLic ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00492_A169ProCodigo ;
		private long[] P00492_A1EmpCodigo ;
		private string[] P00492_A170EmpChvCript ;
		private short[] P00492_A451EmpAmbiente ;
		private string[] P00492_A508EmpChaveParceiro ;
		private short aP3_Ambiente ;
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup also closes the connections.
		/// </summary>
		public plic009( int hnd ,
                        com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.IsMain = true;
			context = new GeneXus.Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);

			context.SetDefaultTheme("Blank");

			dsDefault = this.context.GetDataStore("Default");
		}

		public plic009( )
		{
			context = new GeneXus.Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);

			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so the caller's connections stay open after cleanup.
		/// </summary>
		public plic009( GeneXus.Application.IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public plic009(  GeneXus.Application.IGxContext context ,
		                 int hnd ,
		                 com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
		                     string aP1_EmpChvCript ,
		                     string aP2_EmpChaveParceiro ,
		                     ref short aP3_Ambiente )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpChvCript = aP1_EmpChvCript;
			this.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
			// The environment is in-out: the caller's value selects an override, and on insert it
			// may come back as 2.
			this.AV13Ambiente = aP3_Ambiente;
			initialize();
			executePrivate();
			aP3_Ambiente=this.AV13Ambiente;
		}

		public short executeUdp( long aP0_EmpCodigo ,
		                        string aP1_EmpChvCript ,
		                        string aP2_EmpChaveParceiro )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpChvCript = aP1_EmpChvCript;
			this.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
			this.AV13Ambiente = aP3_Ambiente;
			initialize();
			executePrivate();
			aP3_Ambiente=this.AV13Ambiente;
			return AV13Ambiente ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           string aP1_EmpChvCript ,
		                           string aP2_EmpChaveParceiro ,
		                           ref short aP3_Ambiente )
		{
			plic009 objplic009;
			objplic009 = new plic009();
			objplic009.AV8EmpCodigo = aP0_EmpCodigo;
			objplic009.AV10EmpChvCript = aP1_EmpChvCript;
			objplic009.AV14EmpChaveParceiro = aP2_EmpChaveParceiro;
			objplic009.AV13Ambiente = aP3_Ambiente;
			objplic009.context.SetSubmitInitialConfig(context);
			objplic009.initialize();
			// The copy runs executePrivate on a pool thread with its own context, configured from
			// this one, and this call returns without waiting.
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objplic009);
			aP3_Ambiente=this.AV13Ambiente;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic009)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are written to the event log and then rethrown.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The product code is fixed at 24, and cursor 0 is run with it and the caller's
			// company code.
			AV9ProCodigo = 24;
			AV17GXLvl6 = 0;
			/* Using cursor P00492 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo, AV9ProCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A169ProCodigo = P00492_A169ProCodigo[0];
				A1EmpCodigo = P00492_A1EmpCodigo[0];
				A170EmpChvCript = P00492_A170EmpChvCript[0];
				A451EmpAmbiente = P00492_A451EmpAmbiente[0];
				A508EmpChaveParceiro = P00492_A508EmpChaveParceiro[0];
				AV17GXLvl6 = 1;
				// An override applies only when it is given: a value that is empty after trimming
				// trailing blanks keeps the stored EmpChvCript, and the same rule holds below for
				// the partner key.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpChvCript)) )
				{
					A170EmpChvCript = AV10EmpChvCript;
				}
				// Zero keeps the row's stored environment; any other value replaces it.
				if ( AV13Ambiente != 0 )
				{
					A451EmpAmbiente = AV13Ambiente;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpChaveParceiro)) )
				{
					A508EmpChaveParceiro = AV14EmpChaveParceiro;
				}
				/* Using cursor P00493 */
				pr_default.execute(1, new Object[] {A170EmpChvCript, A451EmpAmbiente, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
				pr_default.close(1);
				// Flags the table as changed in the data store's smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
				// Only the first row found is updated, because the break ends the loop after one
				// pass.
				break;
			}
			pr_default.close(0);
			if ( AV17GXLvl6 == 0 )
			{
				// Example: no row exists and the caller passed 0, so the new row is stored with
				// environment 2 and the ref argument returns 2.
				if ( AV13Ambiente == 0 )
				{
					AV13Ambiente = 2;
				}
				A1EmpCodigo = AV8EmpCodigo;
				A169ProCodigo = AV9ProCodigo;
				A170EmpChvCript = AV10EmpChvCript;
				A508EmpChaveParceiro = AV14EmpChaveParceiro;
				// The columns the caller does not supply start as empty strings.
				A171EmpDadRelevantes = "";
				A172EmpLic = "";
				A451EmpAmbiente = AV13Ambiente;
				/* Using cursor P00494 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A169ProCodigo, A170EmpChvCript, A171EmpDadRelevantes, A172EmpLic, A451EmpAmbiente, A508EmpChaveParceiro});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
				// The insert's status decides the outcome: a status of 1 sets Gx_err to 1 and
				// loads the GXM_noupdate message, and any other status clears both.
				if ( (pr_default.getStatus(2) == 1) )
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
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public  void cleanup( )
		{
			// Commits before closing, so the update and insert paths are both persisted;
			// connections are closed only when this instance owns its context.
			this.context.CommitDataStores("PLIC009");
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

		public override void initialize( )
		{
			scmdbuf = "";
			// These one-element arrays are the buffers that cursor 0 fills, and their order in the
			// first group below pairs them with its columns. Cursors 1 and 2 return nothing, so
			// their groups are empty.
			P00492_A169ProCodigo = new long[1] ;
			P00492_A1EmpCodigo = new long[1] ;
			P00492_A170EmpChvCript = new string[] {""} ;
			P00492_A451EmpAmbiente = new short[1] ;
			P00492_A508EmpChaveParceiro = new string[] {""} ;
			A170EmpChvCript = "";
			A508EmpChaveParceiro = "";
			A171EmpDadRelevantes = "";
			A172EmpLic = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new plic009__default(),
				new Object[][] {
					new Object[] {
					P00492_A169ProCodigo, P00492_A1EmpCodigo, P00492_A170EmpChvCript, P00492_A451EmpAmbiente, P00492_A508EmpChaveParceiro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
	}
}
