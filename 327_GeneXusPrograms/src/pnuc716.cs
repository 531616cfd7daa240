/*
 * Runs pnuc133 once for each of three package file names, which returns a hash per package and a
 * connector version, then stores all four values with a single UPDATE through the pnuc716__default
 * helper. The statement has no WHERE clause, so every row of the table gets the same values. Call
 * execute, which runs initialize before ExecutePrivate, because initialize creates pr_default.
 * cleanup commits, closes cursors and then ends the procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads the connector hash and version for three packages and writes them to every row of
	/// GALRORIO in one update.
	/// </summary>
	public class pnuc716 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads its data stores, so IsMain is
		/// true and cleanup also closes the connections.
		/// </summary>
		public pnuc716( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup commits but leaves the caller's connections
		/// open.
		/// </summary>
		public pnuc716( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Each call overwrites AV9ParVerConector, so only the version returned by the third
			// call, for the simplificado package, reaches the database.
			new pnuc133(context ).execute( "DorraViaConectorUY.zip", out  AV8ParVerHASH , out  AV9ParVerConector ) ;
			new pnuc133(context ).execute( "DorraViaConectorUY_completo.zip", out  AV10ParVerHASHNovo , out  AV9ParVerConector ) ;
			new pnuc133(context ).execute( "DorraViaConectorUY_simplificado.zip", out  AV11ParVerHASHNovoSimplificado , out  AV9ParVerConector ) ;
			// The false null flags come before their values in the parameter array, so all four
			// columns get values and not NULL, even when a value is an empty string.
			n1084ParVerConector = false ;
			n1843ParVerHASHNovoSimplificado = false ;
			n1842ParVerHASHNovo = false ;
			n1085ParVerHASH = false ;
			/* Using cursor P01IG2 */
			pr_default.execute(0, new Object[] {n1084ParVerConector, AV9ParVerConector, n1843ParVerHASHNovoSimplificado, AV11ParVerHASHNovoSimplificado, n1842ParVerHASHNovo, AV10ParVerHASHNovo, n1085ParVerHASH, AV8ParVerHASH});
			pr_default.close(0);
			// Marks GALRORIO as changed so cached reads of the parameter table are refreshed after
			// this update.
			pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing the cursors, so the UPDATE is committed before the
			// connections can be closed.
			context.CommitDataStores( "pnuc716",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8ParVerHASH = "" ;
			AV9ParVerConector = "" ;
			AV10ParVerHASHNovo = "" ;
			AV11ParVerHASHNovoSimplificado = "" ;
			A1084ParVerConector = "" ;
			A1843ParVerHASHNovoSimplificado = "" ;
			A1842ParVerHASHNovo = "" ;
			A1085ParVerHASH = "" ;
			// Binds pr_default to the cursor definitions in pnuc716__default. Index 0 in
			// ExecutePrivate refers to the first cursor returned by getCursors.
			pr_default = new DataStoreProvider(context, new pnuc716__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private string AV8ParVerHASH ;
		private string AV9ParVerConector ;
		private string AV10ParVerHASHNovo ;
		private string AV11ParVerHASHNovoSimplificado ;
		/// <summary>
		/// The A fields and their n flags are only cleared in initialize. The update reads the AV
		/// fields.
		/// </summary>
		private string A1084ParVerConector ;
		private bool n1084ParVerConector ;
		private string A1843ParVerHASHNovoSimplificado ;
		private bool n1843ParVerHASHNovoSimplificado ;
		private string A1842ParVerHASHNovo ;
		private bool n1842ParVerHASHNovo ;
		private string A1085ParVerHASH ;
		private bool n1085ParVerHASH ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pnuc716__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Builds the definitions once and keeps them in a static field that all instances
			// share.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P01IG2", "UPDATE [GALRORIO] SET [ParVerConector]=@ParVerConector, [ParVerHASHNovoSimplificado]=@ParVerHASHNovoSimplificado, [ParVerHASHNovo]=@ParVerHASHNovo, [ParVerHASH]=@ParVerHASH ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[]{
						new ParDef("@ParVerConector", GXType.NChar, 11, 0){Nullable=true},
						new ParDef("@ParVerHASHNovoSimplificado", GXType.NChar, 32, 0){Nullable=true},
						new ParDef("@ParVerHASHNovo", GXType.NChar, 32, 0){Nullable=true},
						new ParDef("@ParVerHASH", GXType.NChar, 32, 0){Nullable=true}})
				 };
			}
		}

		/// <summary>
		/// Does nothing, because the only cursor is an update and returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}
	}

}
