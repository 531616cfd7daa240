/*
 * Returns a collection for one partner key, with one Sucursal item for each row of TNUC007Produtos
 * whose EmpChaveParceiro equals that key, in ascending EmpCodigo order. Each item carries only
 * that row's EmpCodigo. execute stores the key and a fresh collection, initialize binds cursor 0
 * of the helper class below to three one-element buffers, and ExecutePrivate walks the cursor and
 * turns each row into a new item. Rows are not grouped, so an EmpCodigo shared by several rows
 * appears once per row, and a key with no match gives an empty collection.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.Msg;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class dp_sucursais_do_parceiro : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it owns a new context, and IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public dp_sucursais_do_parceiro( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public dp_sucursais_do_parceiro( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_ChaveParceiro ,
							 out GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP1_Gxm2rootcol )
		{
			this.AV5ChaveParceiro = aP0_ChaveParceiro;
			// A new collection per call keeps items from an earlier call on the same instance out
			// of the result.
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "") ;
			initialize();
			ExecutePrivate();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> executeUdp( string aP0_ChaveParceiro )
		{
			// The out argument lands in a field, and the value returned is the same collection
			// object that execute built.
			execute(aP0_ChaveParceiro, out aP1_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		public void executeSubmit( string aP0_ChaveParceiro ,
								   out GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP1_Gxm2rootcol )
		{
			this.AV5ChaveParceiro = aP0_ChaveParceiro;
			this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal>( context, "Sucursal", "") ;
			SubmitImpl();
			aP1_Gxm2rootcol=this.Gxm2rootcol;
		}

		protected override void ExecutePrivate( )
		{
			// Binds the key to @AV5ChaveParceiro. Each fetch overwrites slot 0 of the P001B2_
			// arrays, which the loop then copies into the A-fields.
			pr_default.execute(0, new Object[] {AV5ChaveParceiro});
			// Status 101 stops the loop, including straight after execute when nothing matched.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A508EmpChaveParceiro = P001B2_A508EmpChaveParceiro[0];
				A1EmpCodigo = P001B2_A1EmpCodigo[0];
				A169ProCodigo = P001B2_A169ProCodigo[0];
				Gxm1sdt_sucursais_pelnora007 = new SdtSDT_Sucursais_PELNORA007_Sucursal(context);
				// The item is added before its field is set, and the collection holds the same
				// object reference, so the assignment on the next line still shows in the result.
				Gxm2rootcol.Add(Gxm1sdt_sucursais_pelnora007, 0);
				Gxm1sdt_sucursais_pelnora007.gxTpr_Empcodigo = A1EmpCodigo;
				pr_default.readNext(0);
			}
			// Closes cursor 0 before cleanup, which ends the procedure through ExitApp.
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
			// These one-element arrays are the row buffers. getResults writes columns 1, 2 and 3
			// into index 0 of buf[0], buf[1] and buf[2], so the order of this array list must
			// match.
			P001B2_A508EmpChaveParceiro = new string[] {""} ;
			P001B2_A1EmpCodigo = new long[1] ;
			P001B2_A169ProCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new dp_sucursais_do_parceiro__default(),
				new Object[][] {
					new Object[] {
					P001B2_A508EmpChaveParceiro, P001B2_A1EmpCodigo, P001B2_A169ProCodigo
					}
				}
			);
			A508EmpChaveParceiro = "";
			Gxm1sdt_sucursais_pelnora007 = new SdtSDT_Sucursais_PELNORA007_Sucursal(context);
		}

		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV5ChaveParceiro ;
		private string A508EmpChaveParceiro ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> Gxm2rootcol ;
		private IDataStoreProvider pr_default ;
		private string[] P001B2_A508EmpChaveParceiro ;
		private long[] P001B2_A1EmpCodigo ;
		private long[] P001B2_A169ProCodigo ;
		private GXBaseCollection<SdtSDT_Sucursais_PELNORA007_Sucursal> aP1_Gxm2rootcol ;
		private SdtSDT_Sucursais_PELNORA007_Sucursal Gxm1sdt_sucursais_pelnora007 ;
	}

	public class dp_sucursais_do_parceiro__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance of the
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The key is bound as an NVarChar(40) parameter instead of being written into the
				 // SQL text.
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [EmpChaveParceiro], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpChaveParceiro] = @AV5ChaveParceiro ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
					new ParDef("@AV5ChaveParceiro",GXType.NVarChar,40,0) } ,
					100, GxCacheFrequency.OFF, false, false )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based: EmpChaveParceiro, EmpCodigo and ProCodigo go
					// to buf[0], buf[1] and buf[2].
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// Adds no custom binding; the base class applies the parameters declared in the
			// CursorDef.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
