/*
 * Runs one cursor that fetches branch rows matching a search text and returns a collection of
 * SdtSDT_Empresas_Combo_Item holding one item per row, each carrying only the company id. execute,
 * executeUdp and executeSubmit copy the inputs into fields and create the result collection.
 * execute then calls initialize, which allocates the one-element row buffers and the data store
 * provider, followed by ExecutePrivate, which binds the search values, walks the cursor and
 * finally calls cleanup. The row buffers are shared between the provider, which overwrites them on
 * every fetch, and the loop that reads them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Lists the ids of the companies of one partner (every partner's with a blank key) whose branch is
	/// not closed (status 3), filtered by name, tax number or company code according to the flags; the
	/// count that pnuc480 takes before it asks dp_busca_empresas_combo for a page. Written from its
	/// caller and its cursors (400_GeneXusPrograms/src/dp_busca_empresas_combo_count__default.cs), after
	/// the user's sibling dp_busca_empresas_combo_user_count.
	/// </summary>
	public class dp_busca_empresas_combo_count : GXProcedure
	{
		/// <summary>
		/// Standalone use: the procedure owns a fresh context, and IsMain true makes cleanup close
		/// the connections of that context.
		/// </summary>
		public dp_busca_empresas_combo_count( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: the procedure shares the caller's context, and IsMain false leaves the
		/// caller's connections open at cleanup.
		/// </summary>
		public dp_busca_empresas_combo_count( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize has to run before ExecutePrivate because it creates pr_default and the
		/// buffers the loop reads; the out parameter receives the collection only after the loop
		/// has filled it.
		/// </summary>
		public void execute( string aP0_auxIn ,
							bool aP1_isEmpCodigo ,
							bool aP2_isRuc ,
							bool aP3_isRucLike ,
							string aP4_EmpChaveParceiro ,
							out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol )
		{
			this.AV5auxIn = aP0_auxIn;
			this.AV9isEmpCodigo = aP1_isEmpCodigo;
			this.AV8isRuc = aP2_isRuc;
			this.AV11isRucLike = aP3_isRucLike;
			this.AV10EmpChaveParceiro = aP4_EmpChaveParceiro;
			Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			initialize();
			ExecutePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Returns the collection instead of using an out parameter; the aP5_Gxm2rootcol field
		/// serves as execute's out target.
		/// </summary>
		public GXBaseCollection<SdtSDT_Empresas_Combo_Item> executeUdp( string aP0_auxIn ,
																	   bool aP1_isEmpCodigo ,
																	   bool aP2_isRuc ,
																	   bool aP3_isRucLike ,
																	   string aP4_EmpChaveParceiro )
		{
			execute(aP0_auxIn, aP1_isEmpCodigo, aP2_isRuc, aP3_isRucLike, aP4_EmpChaveParceiro, out aP5_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Handles the inputs the same way as execute but hands the work to SubmitImpl;
		/// aP5_Gxm2rootcol receives Gxm2rootcol as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_auxIn ,
								  bool aP1_isEmpCodigo ,
								  bool aP2_isRuc ,
								  bool aP3_isRucLike ,
								  string aP4_EmpChaveParceiro ,
								  out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol )
		{
			this.AV5auxIn = aP0_auxIn;
			this.AV9isEmpCodigo = aP1_isEmpCodigo;
			this.AV8isRuc = aP2_isRuc;
			this.AV11isRucLike = aP3_isRucLike;
			this.AV10EmpChaveParceiro = aP4_EmpChaveParceiro;
			Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			SubmitImpl();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Passes the flags, search text, partner key and column fields to the provider so it
			// can choose the cursor's dynamic text. At this point the column fields still hold the
			// blanks and zeros set by initialize.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV9isEmpCodigo ,
												 AV8isRuc ,
												 AV5auxIn ,
												 AV10EmpChaveParceiro ,
												 AV11isRucLike ,
												 A563EmpNomSucursal ,
												 A2EmpNomComercial ,
												 A810EmpRazSocial ,
												 A508EmpChaveParceiro ,
												 A156EmpRuc ,
												 A1EmpCodigo ,
												 A1285EmpSucStatus } ,
												 new int[]{
												 10, 10, 10, 4, 4, 4
												 }
			});
			// lV5auxIn is the search text with trailing spaces removed and a "%" joined on, and it
			// is the value bound to every like placeholder; each of these lines computes the same
			// value. The execute call then binds seven values in placeholder order: the like form
			// three times, the partner key, the like form again, and the raw text twice.
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			/* Using cursor P001H2 */
			pr_default.execute(0, new Object[] {lV5auxIn, lV5auxIn, lV5auxIn, AV10EmpChaveParceiro, lV5auxIn, AV5auxIn, AV5auxIn});
			// Status 101 marks the end of the cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch overwrites the single slot of every P001H2_ buffer, so the values are
				// copied out here before readNext replaces them.
				A1EmpCodigo = P001H2_A1EmpCodigo[0];
				A156EmpRuc = P001H2_A156EmpRuc[0];
				A508EmpChaveParceiro = P001H2_A508EmpChaveParceiro[0];
				A1285EmpSucStatus = P001H2_A1285EmpSucStatus[0];
				A810EmpRazSocial = P001H2_A810EmpRazSocial[0];
				A2EmpNomComercial = P001H2_A2EmpNomComercial[0];
				A563EmpNomSucursal = P001H2_A563EmpNomSucursal[0];
				A169ProCodigo = P001H2_A169ProCodigo[0];
				// A new item is created for each row, added to the collection and then given the
				// company id. Only gxTpr_Id is set, and an id appears once for every row the
				// cursor returns with it.
				Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
				Gxm2rootcol.Add(Gxm1sdt_empresas_combo, 0);
				Gxm1sdt_empresas_combo.gxTpr_Id = A1EmpCodigo;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which runs last because it closes the remaining
			// cursors and, for a standalone run, the connections.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Empty strings and one-element arrays give every buffer and field a defined value
			// before the first fetch.
			lV5auxIn = "" ;
			P001H2_A1EmpCodigo = new long[1] ;
			P001H2_A156EmpRuc = new string[] {""} ;
			P001H2_A508EmpChaveParceiro = new string[] {""} ;
			P001H2_A1285EmpSucStatus = new short[1] ;
			P001H2_A810EmpRazSocial = new string[] {""} ;
			P001H2_A2EmpNomComercial = new string[] {""} ;
			P001H2_A563EmpNomSucursal = new string[] {""} ;
			P001H2_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "" ;
			A563EmpNomSucursal = "" ;
			A2EmpNomComercial = "" ;
			A810EmpRazSocial = "" ;
			A156EmpRuc = "" ;
			Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
			// The order of the buffers below is the slot order that the helper's getResults fills:
			// EmpCodigo, EmpRuc, partner key, status, legal name, trade name, branch name and
			// ProCodigo.
			pr_default = new DataStoreProvider(context, new dp_busca_empresas_combo_count__default(),
				new Object[][] {
					new Object[] {
					P001H2_A1EmpCodigo, P001H2_A156EmpRuc, P001H2_A508EmpChaveParceiro, P001H2_A1285EmpSucStatus, P001H2_A810EmpRazSocial, P001H2_A2EmpNomComercial, P001H2_A563EmpNomSucursal, P001H2_A169ProCodigo
					}
				}
			);
		}

		private short A1285EmpSucStatus ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string A156EmpRuc ;
		private bool AV9isEmpCodigo ;
		private bool AV8isRuc ;
		private bool AV11isRucLike ;
		private string AV5auxIn ;
		/// <summary>
		/// Like-pattern form of AV5auxIn, rebuilt in ExecutePrivate before the cursor runs.
		/// </summary>
		private string lV5auxIn ;
		private string AV10EmpChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private string A563EmpNomSucursal ;
		private string A2EmpNomComercial ;
		private string A810EmpRazSocial ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P001H2_A1EmpCodigo ;
		private string[] P001H2_A156EmpRuc ;
		private string[] P001H2_A508EmpChaveParceiro ;
		private short[] P001H2_A1285EmpSucStatus ;
		private string[] P001H2_A810EmpRazSocial ;
		private string[] P001H2_A2EmpNomComercial ;
		private string[] P001H2_A563EmpNomSucursal ;
		private long[] P001H2_A169ProCodigo ;
		private SdtSDT_Empresas_Combo_Item Gxm1sdt_empresas_combo ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol ;
	}

}
