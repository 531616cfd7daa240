/*
 * Builds the path of a named XSD file from the files directory and the XSD version number stored
 * in the first GALRORIO row, the one with the lowest ParCodigo. pnuc309__default defines the
 * single read-only query and copies each result column into the one-element buffers that
 * initialize registers with the DataStoreProvider. executePrivate opens that cursor, takes at most
 * one row and closes it, then composes the string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds the full path of an XSD file from GALRORIO: ParDirArquivos, a backslash if one is
	/// missing, then "Esquemas\v" plus ParVerXSD, a backslash and the file name.
	/// </summary>
	public class pnuc309 : GXProcedure {
		public pnuc309( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Both constructors bind the default data store, which is the one the query runs
			// against.
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public pnuc309( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( String aP0_XSDFilename ,
							 out String aP1_XSDFilenameRet )
		{
			this.AV8XSDFilename = aP0_XSDFilename;
			this.AV9XSDFilenameRet = "" ;
			initialize();
			executePrivate();
			aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
		}

		public String executeUdp( String aP0_XSDFilename )
		{
			this.AV8XSDFilename = aP0_XSDFilename;
			this.AV9XSDFilenameRet = "" ;
			initialize();
			executePrivate();
			aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
			return AV9XSDFilenameRet ;
		}

		public void executeSubmit( String aP0_XSDFilename ,
								   out String aP1_XSDFilenameRet )
		{
			pnuc309 objpnuc309;
			objpnuc309 = new pnuc309();
			objpnuc309.AV8XSDFilename = aP0_XSDFilename;
			objpnuc309.AV9XSDFilenameRet = "" ;
			objpnuc309.context.SetSubmitInitialConfig(context);
			objpnuc309.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc309);
			aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc309)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			/* Using cursor P00T62 */
			pr_default.execute(0);
			// Status 101 marks the end of data. With an empty GALRORIO the body never runs and the
			// directory stays empty. The break stops after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A246ParDirArquivos = P00T62_A246ParDirArquivos[0];
				A1603ParVerXSD = P00T62_A1603ParVerXSD[0];
				n1603ParVerXSD = P00T62_n1603ParVerXSD[0];
				A224ParCodigo = P00T62_A224ParCodigo[0];
				// The null flag n1603ParVerXSD is read but never consulted, so the version is used
				// exactly as fetched.
				AV12ParDirArquivos = A246ParDirArquivos;
				AV13ParVerXSD = A1603ParVerXSD;
				break;
			}
			pr_default.close(0);
			AV12ParDirArquivos = StringUtil.Trim( AV12ParDirArquivos);
			AV14length = (short)(StringUtil.Len( AV12ParDirArquivos));
			// The search starts at the last position, the trimmed length, so only a trailing
			// backslash counts. For "C:\Dados" (length 8) it returns 0 and a separator is
			// appended. For "C:\Dados\" (length 9) it returns 9 and none is added. A backslash
			// earlier in the path does not stop the append.
			AV16achouContraBarra = (short)(StringUtil.StringSearch( AV12ParDirArquivos, "\\", (int)(AV14length)));
			AV9XSDFilenameRet = StringUtil.Trim( AV12ParDirArquivos);
			if ( 0 == AV16achouContraBarra )
			{
				AV9XSDFilenameRet += "\\";
			}
			// Str with length 3 and no decimals left-pads the version, and Trim removes that
			// padding. For example, directory "C:\Dados", version 5 and file "a.xsd" give
			// "C:\Dados\Esquemas\v5\a.xsd".
			AV9XSDFilenameRet = AV9XSDFilenameRet+"Esquemas\\v"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParVerXSD), 3, 0))+"\\"+AV8XSDFilename;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
			P00T62_A246ParDirArquivos = new String[] {""} ;
			P00T62_A1603ParVerXSD = new short[1] ;
			P00T62_n1603ParVerXSD = new bool[] {false} ;
			P00T62_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "";
			AV12ParDirArquivos = "";
			// The order of these arrays must match the buffer slots that getResults fills: slot 0
			// directory, 1 version, 2 version-null flag, 3 ParCodigo.
			pr_default = new DataStoreProvider(context, new pnuc309__default(),
				new Object[][] {
					new Object[] {
					P00T62_A246ParDirArquivos, P00T62_A1603ParVerXSD, P00T62_n1603ParVerXSD, P00T62_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A1603ParVerXSD ;
		private short AV13ParVerXSD ;
		private short AV14length ;
		private short AV16achouContraBarra ;
		private long A224ParCodigo ;
		private String scmdbuf ;
		private bool n1603ParVerXSD ;
		private String AV8XSDFilename ;
		private String AV9XSDFilenameRet ;
		private String A246ParDirArquivos ;
		private String AV12ParDirArquivos ;
		private String aP1_XSDFilenameRet ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00T62_A246ParDirArquivos ;
		private short[] P00T62_A1603ParVerXSD ;
		private bool[] P00T62_n1603ParVerXSD ;
		private long[] P00T62_A224ParCodigo ;
	}

	public class pnuc309__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			}
			;
		}

		/// <summary>
		/// The field is static, so the cursor definition is built on the first call to getCursors
		/// and reused by every later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // TOP 1 with ORDER BY ParCodigo picks the lowest-code row. NOLOCK reads without
				 // taking shared locks, so uncommitted values can be returned.
				 def = new CursorDef[] {
					 new CursorDef("P00T62", "SELECT TOP 1 [ParDirArquivos], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			// The query takes no parameters, so there is nothing to bind.
			switch ( cursor )
			{
			}
		}

	}

}
