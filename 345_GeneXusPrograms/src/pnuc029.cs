/*
 * Fetches one folder path from the GALRORIO table and normalizes it to end with a path separator.
 * initialize builds the DataStoreProvider around pnuc029__default and binds its result arrays.
 * executePrivate then opens the single cursor, copies the first row's folder into the output
 * field, closes the cursor and appends a backslash when needed. pnuc029__default holds the SQL,
 * built once into a static array, and copies each row's columns into those bound arrays.
 */
using System;

using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Reads the configured file folder from the first row of GALRORIO and returns it ending in a
	/// path separator.
	/// </summary>
	public class pnuc029 : GXProcedure {
		public pnuc029( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( out string aP0_ParDirArquivos )
		{
			this.AV32ParDirArquivos = "" ;
			initialize();
			executePrivate();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		public string executeUdp( )
		{
			this.AV32ParDirArquivos = "" ;
			initialize();
			executePrivate();
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
			return AV32ParDirArquivos ;
		}

		public void executeSubmit( out string aP0_ParDirArquivos )
		{
			pnuc029 objpnuc029;
			objpnuc029 = new pnuc029();
			objpnuc029.AV32ParDirArquivos = "" ;
			objpnuc029.context.SetSubmitInitialConfig(context);
			objpnuc029.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc029);
			aP0_ParDirArquivos=this.AV32ParDirArquivos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003P2 */
			pr_default.execute(0);
			// The unconditional break means at most one row is read, though SELECT TOP 1 already
			// limits the query to one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A246ParDirArquivos = P003P2_A246ParDirArquivos[0] ;
				A224ParCodigo = P003P2_A224ParCodigo[0] ;
				AV32ParDirArquivos = A246ParDirArquivos;
				if (true) break;
			}
			pr_default.close(0);
			// A blank result is left as is. Otherwise the last character is checked (Substring is
			// 1-based, so start Len gives it): "C:\dados" becomes "C:\dados\" while "/srv/arq/" is
			// unchanged.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV32ParDirArquivos), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32ParDirArquivos, StringUtil.Len( AV32ParDirArquivos), 1), "/") != 0 ) )
			{
				AV32ParDirArquivos = AV32ParDirArquivos+"\\";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P003P2_A246ParDirArquivos = new string[] {""} ;
			P003P2_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "";
			// The array order here must match the buf indexes used by getResults: folder at 0,
			// code at 1.
			pr_default = new DataStoreProvider(context, new pnuc029__default(),
				new Object[][] {
					new Object[] {
					P003P2_A246ParDirArquivos, P003P2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private string AV32ParDirArquivos ;
		private string A246ParDirArquivos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P003P2_A246ParDirArquivos ;
		private long[] P003P2_A224ParCodigo ;
		private string aP0_ParDirArquivos ;
	}

	public class pnuc029__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and shared by all instances.
			if ( def == null )
			{
				 // TOP 1 with ORDER BY ParCodigo picks the row with the lowest code. NOLOCK reads
				 // without waiting on locks, so uncommitted values can be returned.
				 def = new CursorDef[] {
					 new CursorDef("P003P2", "SELECT TOP 1 [ParDirArquivos], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1, 0, false, true )
				 };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the folder and column 2 the code, matching the order of the SELECT
				// list.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// The cursor takes no parameters, so there is nothing to bind.
			switch ( cursor )
			{
			}
		}

	}

}
