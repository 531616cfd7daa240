/*
 * Reads every row of the EXTENSIONES table, ordered by name and then by sequence, and returns the
 * rows as a collection of basic-data items. initialize builds a data store provider whose one
 * cursor is defined by the helper class at the end of the file. ExecutePrivate runs that cursor
 * and copies the six columns of each row into a new item, which it then appends. The provider and
 * the procedure share one-element buffer arrays: getResults writes each fetched row into them, and
 * the loop reads them after every fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
	public class buscatodasextensiones : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain to true, so cleanup also closes the database
		/// connections.
		/// </summary>
		public buscatodasextensiones( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public buscatodasextensiones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The collection created here is replaced again in initialize and in ExecutePrivate, so
		/// the out parameter receives the collection filled by the cursor loop.
		/// </summary>
		public void execute( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			initialize();
			ExecutePrivate();
			aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
		}

		/// <summary>
		/// Passes a field as the out target and returns the same collection that execute assigned.
		/// </summary>
		public GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> executeUdp( )
		{
			execute(out aP0_SDTDatosBasicosExtension);
			return AV12SDTDatosBasicosExtension ;
		}

		/// <summary>
		/// Runs the procedure through the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly, then hands back whatever the collection field holds.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension )
		{
			this.AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			SubmitImpl();
			aP0_SDTDatosBasicosExtension=this.AV12SDTDatosBasicosExtension;
		}

		protected override void ExecutePrivate( )
		{
			AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "") ;
			#region Using cursor P01A72
			pr_default.execute(0);
			// The loop ends once the provider reports status 101 after execute or readNext, so an
			// empty table yields an empty collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01A72_A2026ExtSeq[0];
				A2027ExtNombre = P01A72_A2027ExtNombre[0];
				A2029ExtEstado = P01A72_A2029ExtEstado[0];
				A2032ExtIcono = P01A72_A2032ExtIcono[0];
				A2033ExtImagenMin = P01A72_A2033ExtImagenMin[0];
				A2035ExtColor = P01A72_A2035ExtColor[0];
				// A fresh item is created for each row, so every element added to the collection
				// is a separate object.
				AV14Item = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(context);
				AV14Item.gxTpr_Extseq = A2026ExtSeq;
				AV14Item.gxTpr_Extnombre = A2027ExtNombre;
				AV14Item.gxTpr_Extestado = A2029ExtEstado;
				AV14Item.gxTpr_Exticono = A2032ExtIcono;
				AV14Item.gxTpr_Extimagenmin = A2033ExtImagenMin;
				AV14Item.gxTpr_Extcolor = A2035ExtColor;
				AV12SDTDatosBasicosExtension.Add(AV14Item, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			#endregion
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
			AV12SDTDatosBasicosExtension = new GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>( context, "SDTDatosBasicosExtensionItem", "");
			// Each buffer holds one element because the cursor delivers a single row at a time.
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
			// The buffer order here fixes buf[0] to buf[5] in getResults: sequence, name, state,
			// icon, image, color.
			this.pr_default = new DataStoreProvider(context, new buscatodasextensiones__default(),
				new Object[][] {
					new Object[] {
					P01A72_A2026ExtSeq, P01A72_A2027ExtNombre, P01A72_A2029ExtEstado, P01A72_A2032ExtIcono, P01A72_A2033ExtImagenMin, P01A72_A2035ExtColor
					}
				}
			);
		}

		private long A2026ExtSeq ;
		private string A2029ExtEstado ;
		private string A2033ExtImagenMin ;
		private string A2027ExtNombre ;
		private string A2032ExtIcono ;
		private string A2035ExtColor ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> aP0_SDTDatosBasicosExtension ;
		private GXBaseCollection<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem> AV12SDTDatosBasicosExtension ;
		private IDataStoreProvider pr_default ;
		private long[] P01A72_A2026ExtSeq ;
		private string[] P01A72_A2027ExtNombre ;
		private string[] P01A72_A2029ExtEstado ;
		private string[] P01A72_A2032ExtIcono ;
		private string[] P01A72_A2033ExtImagenMin ;
		private string[] P01A72_A2035ExtColor ;
		private SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem AV14Item ;
	}

	public class buscatodasextensiones__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The definitions are static and are built only on the first call, so every
				 // instance shares them. NOLOCK reads the table without taking shared locks.
				 def = new CursorDef[] {
					 new CursorDef("P01A72", "SELECT [ExtSeq], [ExtNombre], [ExtEstado], [ExtIcono], [ExtImagenMin], [ExtColor] FROM [EXTENSIONES] WITH (NOLOCK) ORDER BY [ExtNombre], [ExtSeq] ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {} )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Reads the columns by position (1 to 6) and takes the strings at fixed
					// lengths of 60, 1, 60, 60 and 10 characters.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 10);
						return;
			}
		}

		public buscatodasextensiones__default()
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
