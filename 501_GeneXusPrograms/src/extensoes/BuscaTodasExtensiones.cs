/*
 * Lists every row of the Extensiones table as a collection of SDTDatosBasicosExtension items. Rows
 * are read in ExtSeq order without locks. ExecutePrivate starts from a new empty collection,
 * builds one item per row with six copied columns, and leaves it in AV12SDTDatosBasicosExtension.
 * execute and executeSubmit hand that collection back through their out parameter, and executeUdp
 * returns it directly. Nothing is written, so cleanup only closes cursors and, for a standalone
 * run, connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes
{
	public class buscatodasextensiones : GeneXus.Procedure.GXProcedure
	{
		long A2026ExtSeq ;
		String A2029ExtEstado ;
		String A2033ExtImagenMin ;
		String A2027ExtNombre ;
		String A2032ExtIcono ;
		String A2035ExtColor ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Result collection. It is replaced by a new instance in execute, initialize and
		/// ExecutePrivate, and the one ExecutePrivate fills is what the callers return.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV12SDTDatosBasicosExtension ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private long[] P01A72_A2026ExtSeq ;
		private string[] P01A72_A2027ExtNombre ;
		private string[] P01A72_A2029ExtEstado ;
		private string[] P01A72_A2032ExtIcono ;
		private string[] P01A72_A2033ExtImagenMin ;
		private string[] P01A72_A2035ExtColor ;
		/// <summary>
		/// Per-row item. It is created anew for each row, so every element added to the collection
		/// is a distinct object.
		/// </summary>
		private SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem AV14Item ;
		/// <summary>
		/// Only serves as the out target when executeUdp calls execute.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension ;
		public buscatodasextensiones( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		public buscatodasextensiones( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// After ExecutePrivate the out parameter gets the filled collection. An empty table yields
		/// an empty collection, not null.
		/// </summary>
		public void execute( out GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV12SDTDatosBasicosExtension = new GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			initialize();
			ExecutePrivate();
			aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
		}

		/// <summary>
		/// Same as execute, but returns the collection instead of using an out parameter.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> executeUdp( )
		{
			execute(out aP0_SDTDatosBasicosExtension);
			return AV12SDTDatosBasicosExtension ;
		}

		/// <summary>
		/// Runs through the base class's SubmitImpl and then copies whatever
		/// AV12SDTDatosBasicosExtension holds at that point to the out parameter.
		/// </summary>
		public void executeSubmit( out GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV12SDTDatosBasicosExtension = new GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			SubmitImpl();
			aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
		}

		protected override void ExecutePrivate( )
		{
			// A new empty collection here means the result holds only rows from this run.
			this.AV12SDTDatosBasicosExtension = new GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			/* Using cursor P01A72 */
			pr_default.execute(0);
			// Status 101 means no more rows. readNext at the end of the body advances the cursor,
			// so each row is visited once.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01A72_A2026ExtSeq[0] ;
				A2027ExtNombre = P01A72_A2027ExtNombre[0] ;
				A2029ExtEstado = P01A72_A2029ExtEstado[0] ;
				A2032ExtIcono = P01A72_A2032ExtIcono[0] ;
				A2033ExtImagenMin = P01A72_A2033ExtImagenMin[0] ;
				A2035ExtColor = P01A72_A2035ExtColor[0] ;
				// All six values come from the one-slot buffers that readNext refilled for the
				// current row.
				AV14Item = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
				AV14Item.gxTpr_Extseq = A2026ExtSeq ;
				AV14Item.gxTpr_Extnombre = A2027ExtNombre ;
				AV14Item.gxTpr_Extestado = A2029ExtEstado ;
				AV14Item.gxTpr_Exticono = A2032ExtIcono ;
				AV14Item.gxTpr_Extimagenmin = A2033ExtImagenMin ;
				AV14Item.gxTpr_Extcolor = A2035ExtColor ;
				// Rows arrive in ExtSeq order from the query, and each is added as soon as it is
				// read.
				AV12SDTDatosBasicosExtension.Add(AV14Item, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No commit call, because this procedure makes no changes.
		/// </summary>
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
			AV12SDTDatosBasicosExtension = new GeneXus.Utils.GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
			// One-slot buffers, listed in the same order as the columns that getResults writes
			// into them.
			P01A72_A2026ExtSeq = new long[1] ;
			P01A72_A2027ExtNombre = new string[] {""} ;
			P01A72_A2029ExtEstado = new string[] {""} ;
			P01A72_A2032ExtIcono = new string[] {""} ;
			P01A72_A2033ExtImagenMin = new string[] {""} ;
			P01A72_A2035ExtColor = new string[] {""} ;
			A2027ExtNombre = "";
			A2029ExtEstado = "";
			A2032ExtIcono = "";
			A2033ExtImagenMin = "";
			A2035ExtColor = "";
			AV14Item = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
			// The single buffer group matches the single cursor that getCursors returns.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new buscatodasextensiones__default(),
				new Object[][] {
					new Object[] {
					P01A72_A2026ExtSeq, P01A72_A2027ExtNombre, P01A72_A2029ExtEstado, P01A72_A2032ExtIcono, P01A72_A2033ExtImagenMin, P01A72_A2035ExtColor
					}
				}
			);
		}
	}

	/// <summary>
	/// Holds the one select for Extensiones and maps its six columns into the buffers.
	/// </summary>
	public class buscatodasextensiones__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // NOLOCK reads without taking shared locks, so rows that other transactions have
				 // not committed can be read. The query has no WHERE clause, so every row is
				 // returned.
				 def = new CursorDef[] {
					new CursorDef("P01A72", "SELECT [ExtSeq], [ExtNombre], [ExtEstado], [ExtIcono], [ExtImagenMin], [ExtColor] FROM [Extensiones] WITH (NOLOCK) ORDER BY [ExtSeq] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 3 (ExtEstado) is read as a fixed one-character string, and column 5
				// (ExtImagenMin) as a long varchar. The other text columns are read as varchar.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getLongVarchar(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					break;
			}
		}

	}

}
