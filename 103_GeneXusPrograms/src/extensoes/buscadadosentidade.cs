/*
 * Looks up one row of ExtensionesActivaciones by sequence and key. It returns that row's
 * parameters text, its partner key, whether its state is "A", and any exception text. The execute
 * and executeUdp entry points reset the shared AV fields and call initialize, which builds the
 * single-row buffers and the data-store provider. ExecutePrivate then reads the row and copies the
 * results into those fields. The SQL and the column-to-buffer mapping live in
 * buscadadosentidade__default, so the buffer order here must match its getResults.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.extensoes
{
	public class buscadadosentidade : GXProcedure
	{
		/// <summary>
		/// Standalone entry creates its own context and loads the data stores, so IsMain is true
		/// and cleanup will close the connections this instance opened.
		/// </summary>
		public buscadadosentidade( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public buscadadosentidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Inputs are stored in fields before initialize and ExecutePrivate run, and outputs are
		/// read back from fields afterwards; the fields are the only path for data between the
		/// public call and the query.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
							 string aP1_ExtEntChave ,
							 out string aP2_ExtEntParametros ,
							 out bool aP3_isActiva ,
							 out string aP4_ChaveParceiro ,
							 out string aP5_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntChave = aP1_ExtEntChave;
			this.AV11ExtEntParametros = "" ;
			this.AV12isActiva = false ;
			this.AV14ChaveParceiro = "" ;
			this.AV13Exception = "" ;
			initialize();
			ExecutePrivate();
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_ChaveParceiro=this.AV14ChaveParceiro;
			aP5_Exception=this.AV13Exception;
		}

		/// <summary>
		/// Returns the exception text, which stays empty when the lookup succeeds; the exception
		/// out value is written into a field of the same name and is not handed to the caller.
		/// </summary>
		public string executeUdp( long aP0_ExtSeq ,
								  string aP1_ExtEntChave ,
								  out string aP2_ExtEntParametros ,
								  out bool aP3_isActiva ,
								  out string aP4_ChaveParceiro )
		{
			execute(aP0_ExtSeq, aP1_ExtEntChave, out aP2_ExtEntParametros, out aP3_isActiva, out aP4_ChaveParceiro, out aP5_Exception);
			return AV13Exception ;
		}

		/// <summary>
		/// Uses the same field setup and read-back as execute, but hands the work to SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
								   string aP1_ExtEntChave ,
								   out string aP2_ExtEntParametros ,
								   out bool aP3_isActiva ,
								   out string aP4_ChaveParceiro ,
								   out string aP5_Exception )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9ExtEntChave = aP1_ExtEntChave;
			this.AV11ExtEntParametros = "" ;
			this.AV12isActiva = false ;
			this.AV14ChaveParceiro = "" ;
			this.AV13Exception = "" ;
			SubmitImpl();
			aP2_ExtEntParametros=this.AV11ExtEntParametros;
			aP3_isActiva=this.AV12isActiva;
			aP4_ChaveParceiro=this.AV14ChaveParceiro;
			aP5_Exception=this.AV13Exception;
		}

		protected override void ExecutePrivate( )
		{
			// Outputs are reset here as well, so a sequence and key with no matching row leave the
			// state as "" and the parameters empty.
			AV13Exception = "";
			AV11ExtEntParametros = "";
			AV10ExtEntEstado = "";
			AV12isActiva = false;
			try
			{
				/* Using cursor P01BH2 */
				pr_default.execute(0, new Object[] {AV8ExtSeq, AV9ExtEntChave});
				// The query selects TOP 1 and the loop breaks after its first pass, so at most one
				// row is copied into the fields.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A2050ExtEntChave = P01BH2_A2050ExtEntChave[0];
					A2026ExtSeq = P01BH2_A2026ExtSeq[0];
					A2051ExtEntEstado = P01BH2_A2051ExtEntEstado[0];
					A2052ExtEntParametros = P01BH2_A2052ExtEntParametros[0];
					n2052ExtEntParametros = P01BH2_n2052ExtEntParametros[0];
					A2369ExtEntParceiro = P01BH2_A2369ExtEntParceiro[0];
					n2369ExtEntParceiro = P01BH2_n2369ExtEntParceiro[0];
					AV10ExtEntEstado = A2051ExtEntEstado;
					AV11ExtEntParametros = A2052ExtEntParametros;
					AV14ChaveParceiro = A2369ExtEntParceiro;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Only state "A" counts as active; any other value, including the empty state left
				// when no row matched, gives false.
				if ( StringUtil.StrCmp(AV10ExtEntEstado, "A") == 0 )
				{
					AV12isActiva = true;
				}
				else
				{
					AV12isActiva = false;
				}
			}
			catch ( Exception ex )
			{
				// A database failure is returned as text instead of being thrown, and the
				// parameters are cleared; isActiva and the partner key keep whatever values they
				// had when the failure happened.
				AV13Exception = ex.ToString();
				AV11ExtEntParametros = "";
			}
			// Reached after both the success path and the catch path, so cursors are closed in
			// either case.
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed unconditionally; connections are closed only when this instance
			// created its own context.
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ExtEntParametros = "";
			AV14ChaveParceiro = "";
			AV13Exception = "";
			AV10ExtEntEstado = "";
			P01BH2_A2050ExtEntChave = new string[] {""} ;
			P01BH2_A2026ExtSeq = new long[1] ;
			P01BH2_A2051ExtEntEstado = new string[] {""} ;
			P01BH2_A2052ExtEntParametros = new string[] {""} ;
			P01BH2_n2052ExtEntParametros = new bool[] {false} ;
			P01BH2_A2369ExtEntParceiro = new string[] {""} ;
			P01BH2_n2369ExtEntParceiro = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2051ExtEntEstado = "";
			A2052ExtEntParametros = "";
			A2369ExtEntParceiro = "";
			// Each single-element array is registered as an output buffer for cursor 0. getResults
			// fills element 0 of buf[0] through buf[6] in this exact order, so reordering either
			// list swaps values between fields.
			pr_default = new DataStoreProvider(context, new buscadadosentidade__default(),
				new Object[][] {
					new Object[] {
					P01BH2_A2050ExtEntChave, P01BH2_A2026ExtSeq, P01BH2_A2051ExtEntEstado, P01BH2_A2052ExtEntParametros, P01BH2_n2052ExtEntParametros, P01BH2_A2369ExtEntParceiro, P01BH2_n2369ExtEntParceiro
					}
				}
			);
		}

		private string AV13Exception ;
		private string AV10ExtEntEstado ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string AV11ExtEntParametros ;
		private string A2052ExtEntParametros ;
		private string AV9ExtEntChave ;
		private string AV14ChaveParceiro ;
		private string A2050ExtEntChave ;
		private string A2051ExtEntEstado ;
		private string A2369ExtEntParceiro ;
		private bool AV12isActiva ;
		private bool n2052ExtEntParametros ;
		private bool n2369ExtEntParceiro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01BH2_A2050ExtEntChave ;
		private long[] P01BH2_A2026ExtSeq ;
		private string[] P01BH2_A2051ExtEntEstado ;
		private string[] P01BH2_A2052ExtEntParametros ;
		private bool[] P01BH2_n2052ExtEntParametros ;
		private string[] P01BH2_A2369ExtEntParceiro ;
		private bool[] P01BH2_n2369ExtEntParceiro ;
		private string aP2_ExtEntParametros ;
		private bool aP3_isActiva ;
		private string aP4_ChaveParceiro ;
		private string aP5_Exception ;
	}
}
