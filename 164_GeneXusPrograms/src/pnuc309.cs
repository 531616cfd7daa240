/*
 * Builds the full path of an XSD schema file. It reads the files directory and the schema version
 * from the GALRORIO row with the lowest ParCodigo. The directory is given a trailing backslash if
 * it lacks one, and then "Esquemas\v", the version number, a backslash and the given file name are
 * appended. For example, directory "D:\Arq", version 5 and "a.xsd" yield
 * "D:\Arq\Esquemas\v5\a.xsd". The query runs through the pnuc309__default cursor definition, which
 * has no parameters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class pnuc309 : GXProcedure
	{
		public pnuc309( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc309( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_XSDFilename ,
							 out string aP1_XSDFilenameRet )
		{
			this.AV8XSDFilename = aP0_XSDFilename;
			this.AV9XSDFilenameRet = "" ;
			initialize();
			executePrivate();
			aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
		}

		public string executeUdp( string aP0_XSDFilename )
		{
			execute(aP0_XSDFilename, out aP1_XSDFilenameRet);
			return AV9XSDFilenameRet ;
		}

		public void executeSubmit( string aP0_XSDFilename ,
								   out string aP1_XSDFilenameRet )
		{
			pnuc309 objpnuc309;
			objpnuc309 = new pnuc309();
			objpnuc309.AV8XSDFilename = aP0_XSDFilename;
			objpnuc309.AV9XSDFilenameRet = "" ;
			objpnuc309.context.SetSubmitInitialConfig(context);
			objpnuc309.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc309);
			aP1_XSDFilenameRet=this.AV9XSDFilenameRet;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc309)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00T62 */
			pr_default.execute(0);
			// The loop ends when the status is 101 and breaks after the first row, so only one
			// row's directory and version are used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A246ParDirArquivos = P00T62_A246ParDirArquivos[0];
				A1603ParVerXSD = P00T62_A1603ParVerXSD[0];
				n1603ParVerXSD = P00T62_n1603ParVerXSD[0];
				A224ParCodigo = P00T62_A224ParCodigo[0];
				AV12ParDirArquivos = A246ParDirArquivos;
				AV13ParVerXSD = A1603ParVerXSD;
				if (true) break;
			}
			pr_default.close(0);
			AV12ParDirArquivos = StringUtil.Trim( AV12ParDirArquivos);
			AV14length = (short)(StringUtil.Len( AV12ParDirArquivos));
			// The search starts at the last character, so it finds a backslash only when the
			// trimmed directory ends with one. "D:\Arq\" (length 7) finds it at 7, while "D:\Arq"
			// (length 6) gives 0.
			AV16achouContraBarra = (short)(StringUtil.StringSearch( AV12ParDirArquivos, "\\", AV14length));
			AV9XSDFilenameRet = StringUtil.Trim( AV12ParDirArquivos);
			// A result of 0 means the directory has no trailing separator, so one is added before
			// the schema subfolder.
			if ( ( 0 == AV16achouContraBarra ) )
			{
				AV9XSDFilenameRet += "\\";
			}
			// The version is formatted in a 3-character field with no decimals and then trimmed,
			// so 5 becomes "5" and 12 becomes "12".
			AV9XSDFilenameRet = AV9XSDFilenameRet + "Esquemas\\v" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13ParVerXSD), 3, 0)) + "\\" + AV8XSDFilename;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00T62_A246ParDirArquivos = new string[] {""} ;
			P00T62_A1603ParVerXSD = new short[1] ;
			P00T62_n1603ParVerXSD = new bool[] {false} ;
			P00T62_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "";
			AV12ParDirArquivos = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc309__default(),
				new Object[][] {
				new Object[] {
				P00T62_A246ParDirArquivos, P00T62_A1603ParVerXSD, P00T62_n1603ParVerXSD, P00T62_A224ParCodigo
				}
				}
			);
			context.Gx_err = 0;
		}

		private short A1603ParVerXSD ;
		private short AV13ParVerXSD ;
		private short AV14length ;
		private short AV16achouContraBarra ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1603ParVerXSD ;
		private string AV8XSDFilename ;
		private string AV9XSDFilenameRet ;
		private string A246ParDirArquivos ;
		private string AV12ParDirArquivos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00T62_A246ParDirArquivos ;
		private short[] P00T62_A1603ParVerXSD ;
		private bool[] P00T62_n1603ParVerXSD ;
		private long[] P00T62_A224ParCodigo ;
		private string aP1_XSDFilenameRet ;
	}

	public class pnuc309__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			 {
				 // With no WHERE clause, TOP 1 and ORDER BY ParCodigo select the row with the
				 // smallest code.
				 def = new CursorDef[] {
					 new CursorDef("P00T62", "SELECT TOP 1 [ParDirArquivos], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {}, 1,GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The buffers follow the column order: directory, version, the version's null
				// flag, then the code.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
			}
		}

		/// <summary>
		/// Left empty because the only cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
