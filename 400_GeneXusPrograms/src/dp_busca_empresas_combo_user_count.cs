/*
 * Returns the companies linked to one user that match an optional search, as combo items that
 * carry only the company code as Id. execute copies the arguments into fields and creates the
 * empty result collection. initialize allocates the row buffers and the data-store provider.
 * ExecutePrivate then opens cursor 0 of the helper with the filter flags and adds one item per
 * fetched row. cleanup closes cursors, and it closes connections only for a self-created context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class dp_busca_empresas_combo_user_count : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns its own context and data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public dp_busca_empresas_combo_user_count( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use shares the caller's context, so cleanup leaves that context's connections
		/// open.
		/// </summary>
		public dp_busca_empresas_combo_user_count( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_auxIn ,
							bool aP1_isEmpCodigo ,
							bool aP2_isRuc ,
							bool aP3_isRucLike ,
							long aP4_UsrCodigo ,
							out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol )
		{
			this.AV5auxIn = aP0_auxIn;
			this.AV9isEmpCodigo = aP1_isEmpCodigo;
			this.AV8isRuc = aP2_isRuc;
			this.AV11isRucLike = aP3_isRucLike;
			this.AV10UsrCodigo = aP4_UsrCodigo;
			// The collection exists before ExecutePrivate fills it, so with no matching rows the
			// caller receives it empty, not null.
			Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			initialize();
			ExecutePrivate();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDT_Empresas_Combo_Item> executeUdp( string aP0_auxIn ,
																	   bool aP1_isEmpCodigo ,
																	   bool aP2_isRuc ,
																	   bool aP3_isRucLike ,
																	   long aP4_UsrCodigo )
		{
			execute(aP0_auxIn, aP1_isEmpCodigo, aP2_isRuc, aP3_isRucLike, aP4_UsrCodigo, out aP5_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_auxIn ,
								  bool aP1_isEmpCodigo ,
								  bool aP2_isRuc ,
								  bool aP3_isRucLike ,
								  long aP4_UsrCodigo ,
								  out GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol )
		{
			this.AV5auxIn = aP0_auxIn;
			this.AV9isEmpCodigo = aP1_isEmpCodigo;
			this.AV8isRuc = aP2_isRuc;
			this.AV11isRucLike = aP3_isRucLike;
			this.AV10UsrCodigo = aP4_UsrCodigo;
			Gxm2rootcol = new GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
			SubmitImpl();
			aP5_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// dynParam hands the flags and text to the helper's getDynamicStatement in the order
			// its casts expect, so the WHERE clause exists before execute opens the cursor.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV9isEmpCodigo ,
												 AV8isRuc ,
												 AV5auxIn ,
												 AV11isRucLike ,
												 A563EmpNomSucursal ,
												 A2EmpNomComercial ,
												 A810EmpRazSocial ,
												 A156EmpRuc ,
												 A1EmpCodigo ,
												 AV10UsrCodigo ,
												 A491UsrCodigo } ,
												 new int[]{
												 10, 10, 10, 4, 4, 4
												 }
			});
			// lV5auxIn is auxIn with trailing blanks cut and a % appended. The SQL also wraps it
			// in %, so "abc " becomes the pattern %abc%%, which matches any value containing abc.
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			lV5auxIn = StringUtil.Concat( StringUtil.RTrim( AV5auxIn), "%", "");
			/* Using cursor P001I2 */
			pr_default.execute(0, new Object[] {AV10UsrCodigo, lV5auxIn, lV5auxIn, lV5auxIn, lV5auxIn, AV5auxIn, AV5auxIn});
			// The loop runs while the status is not 101, which it treats as no further rows;
			// readNext advances and refreshes the P001I2 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P001I2_A491UsrCodigo[0];
				A1EmpCodigo = P001I2_A1EmpCodigo[0];
				A156EmpRuc = P001I2_A156EmpRuc[0];
				A810EmpRazSocial = P001I2_A810EmpRazSocial[0];
				A2EmpNomComercial = P001I2_A2EmpNomComercial[0];
				A563EmpNomSucursal = P001I2_A563EmpNomSucursal[0];
				A156EmpRuc = P001I2_A156EmpRuc[0];
				A810EmpRazSocial = P001I2_A810EmpRazSocial[0];
				A2EmpNomComercial = P001I2_A2EmpNomComercial[0];
				A563EmpNomSucursal = P001I2_A563EmpNomSucursal[0];
				// One new item per fetched row, with only Id filled, so the collection holds one
				// entry for each matching row.
				Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
				Gxm2rootcol.Add(Gxm1sdt_empresas_combo, 0);
				Gxm1sdt_empresas_combo.gxTpr_Id = A1EmpCodigo;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which ends the procedure through ExitApp.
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
			lV5auxIn = "" ;
			P001I2_A491UsrCodigo = new long[1] ;
			P001I2_A1EmpCodigo = new long[1] ;
			P001I2_A156EmpRuc = new string[] {""} ;
			P001I2_A810EmpRazSocial = new string[] {""} ;
			P001I2_A2EmpNomComercial = new string[] {""} ;
			P001I2_A563EmpNomSucursal = new string[] {""} ;
			A563EmpNomSucursal = "" ;
			A2EmpNomComercial = "" ;
			A810EmpRazSocial = "" ;
			A156EmpRuc = "" ;
			Gxm1sdt_empresas_combo = new SdtSDT_Empresas_Combo_Item(context);
			// getResults fills these arrays in column order, so after each fetch they hold the
			// current row.
			pr_default = new DataStoreProvider(context, new dp_busca_empresas_combo_user_count__default(),
				new Object[][] {
					new Object[] {
					P001I2_A491UsrCodigo, P001I2_A1EmpCodigo, P001I2_A156EmpRuc, P001I2_A810EmpRazSocial, P001I2_A2EmpNomComercial, P001I2_A563EmpNomSucursal
					}
				}
			);
		}

		private long AV10UsrCodigo ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private string A156EmpRuc ;
		private bool AV9isEmpCodigo ;
		private bool AV8isRuc ;
		private bool AV11isRucLike ;
		private string AV5auxIn ;
		private string lV5auxIn ;
		private string A563EmpNomSucursal ;
		private string A2EmpNomComercial ;
		private string A810EmpRazSocial ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private long[] P001I2_A491UsrCodigo ;
		private long[] P001I2_A1EmpCodigo ;
		private string[] P001I2_A156EmpRuc ;
		private string[] P001I2_A810EmpRazSocial ;
		private string[] P001I2_A2EmpNomComercial ;
		private string[] P001I2_A563EmpNomSucursal ;
		private SdtSDT_Empresas_Combo_Item Gxm1sdt_empresas_combo ;
		private GXBaseCollection<SdtSDT_Empresas_Combo_Item> aP5_Gxm2rootcol ;
	}

}
