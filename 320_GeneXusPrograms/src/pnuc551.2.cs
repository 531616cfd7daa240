/*
 * Reads a version text from a schema file whose location comes from the database. The first
 * GALRORIO row by ParCodigo supplies a base directory and a numeric version. These are joined into
 * a path of the form directory\Esquemas\v<version>\version.txt.xsd. The file's lines are joined,
 * and the text between the first colon and the first closing bracket becomes the result. Any
 * exception along the way, and an empty extract, give "No disponible". As in the other procedures,
 * execute runs initialize before executePrivate, and pnuc551__default provides the cursor and
 * fills the arrays registered in initialize.
 */
using System;
using GeneXus.Data;
using System.Threading;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc551 : GXProcedure
	{
		public pnuc551( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc551( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}


		public void release( )
		{
		}

		public void execute( out string aP0_StrVersaoXSD )
		{
			this.AV22StrVersaoXSD = "" ;
			initialize();
			executePrivate();
			aP0_StrVersaoXSD=this.AV22StrVersaoXSD;
		}

		public string executeUdp( )
		{
			execute(out aP0_StrVersaoXSD);
			return AV22StrVersaoXSD ;
		}

		public void executeSubmit( out string aP0_StrVersaoXSD )
		{
			pnuc551 objpnuc551;
			objpnuc551 = new pnuc551();
			objpnuc551.AV22StrVersaoXSD = "" ;
			objpnuc551.context.SetSubmitInitialConfig(context);
			objpnuc551.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc551);
			aP0_StrVersaoXSD=this.AV22StrVersaoXSD;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc551)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8NomeXSD = "version.txt.xsd";
			// Everything from the query to the substring is inside this try, so a missing row's
			// effects, an unreadable file or out-of-range positions all end in the fallback text
			// instead of an exception.
			try
			{
				/* Using cursor P017Q2 */
				pr_default.execute(0);
				// Only the first row is copied because of the break; with no row, the directory
				// stays empty and the version keeps its default of zero.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A246ParDirArquivos = P017Q2_A246ParDirArquivos[0];
					A1603ParVerXSD = P017Q2_A1603ParVerXSD[0];
					n1603ParVerXSD = P017Q2_n1603ParVerXSD[0];
					A224ParCodigo = P017Q2_A224ParCodigo[0];
					AV9AuxParDirArquivos = A246ParDirArquivos;
					AV10AuxParVerXSD = A1603ParVerXSD;
					break;
				}
				pr_default.close(0);
				AV11LinkArquivoXSD = StringUtil.Trim( AV9AuxParDirArquivos);
				// The search starts at the last character of the untrimmed directory, so it only
				// checks for a trailing backslash; a nonzero result converts to true and skips
				// adding another separator.
				AV13isAchouContraBarra = Convert.ToBoolean(StringUtil.StringSearch( AV9AuxParDirArquivos, "\\", StringUtil.Len( AV9AuxParDirArquivos)));
				if ( ! AV13isAchouContraBarra )
				{
					AV11LinkArquivoXSD += "\\";
				}
				AV11LinkArquivoXSD += "Esquemas";
				AV11LinkArquivoXSD += "\\";
				// The version is formatted to at most three digits and trimmed: directory C:\Dados
				// with version 3 gives C:\Dados\Esquemas\v3\version.txt.xsd.
				AV11LinkArquivoXSD = AV11LinkArquivoXSD+"v"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10AuxParVerXSD), 3, 0));
				AV11LinkArquivoXSD += "\\";
				AV11LinkArquivoXSD += AV8NomeXSD;
				AV14File.Source = AV11LinkArquivoXSD;
				AV14File.OpenRead("");
				// Lines are appended with no separator, so the content becomes one string without
				// line breaks.
				while ( ! AV14File.Eof )
				{
					AV16Content += AV14File.ReadLine();
				}
				AV14File.Close();
				// Positions are 1-based: for content "XSD: 2.05]" the colon is at 4 and the
				// bracket at 10, so start is 5, end is 9 and length is 5, giving " 2.05".
				AV19PosInicial = (short)(StringUtil.StringSearch( AV16Content, ":", 0));
				AV19PosInicial = (short)(AV19PosInicial+1);
				AV20PosFinal = (short)(StringUtil.StringSearch( AV16Content, "]", 0));
				AV20PosFinal = (short)(AV20PosFinal-1);
				AV21Length = (short)(AV20PosFinal-AV19PosInicial+1);
				AV18SubString = StringUtil.Substring( AV16Content, AV19PosInicial, AV21Length);
				// Only the emptiness test trims; a non-empty extract is returned with its leading
				// spaces intact.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SubString)) )
				{
					AV22StrVersaoXSD = "No disponible";
				}
				else
				{
					AV22StrVersaoXSD = AV18SubString;
				}
			}
			catch ( Exception )
			{
				AV22StrVersaoXSD = "No disponible";
			}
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
			AV8NomeXSD = "";
			scmdbuf = "";
			P017Q2_A246ParDirArquivos = new string[] {""} ;
			P017Q2_A1603ParVerXSD = new short[1] ;
			P017Q2_n1603ParVerXSD = new bool[] {false} ;
			P017Q2_A224ParCodigo = new long[1] ;
			A246ParDirArquivos = "";
			AV9AuxParDirArquivos = "";
			AV11LinkArquivoXSD = "";
			// The file object is tied to the context's physical path.
			AV14File = new GxFile(context.GetPhysicalPath());
			AV16Content = "";
			AV18SubString = "";
			pr_default = new DataStoreProvider(context, new pnuc551__default(),
				new Object[][] {
					new Object[] {
					P017Q2_A246ParDirArquivos, P017Q2_A1603ParVerXSD, P017Q2_n1603ParVerXSD, P017Q2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1603ParVerXSD ;
		private short AV10AuxParVerXSD ;
		private short AV19PosInicial ;
		private short AV20PosFinal ;
		private short AV21Length ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1603ParVerXSD ;
		private bool AV13isAchouContraBarra ;
		private string AV16Content ;
		private string AV22StrVersaoXSD ;
		private string AV8NomeXSD ;
		private string A246ParDirArquivos ;
		private string AV9AuxParDirArquivos ;
		private string AV11LinkArquivoXSD ;
		private string AV18SubString ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P017Q2_A246ParDirArquivos ;
		private short[] P017Q2_A1603ParVerXSD ;
		private bool[] P017Q2_n1603ParVerXSD ;
		private long[] P017Q2_A224ParCodigo ;
		private string aP0_StrVersaoXSD ;
		private GxFile AV14File ;
	}

	public class pnuc551__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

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
				object[] prmP017Q2;
				prmP017Q2 = new object[] {
				};
				// One parameterless query taking the lowest-ParCodigo row with the NOLOCK hint;
				// the definition is static, so it is built once for all instances.
				def = new CursorDef[] {
						new CursorDef("P017Q2", "SELECT TOP 1 [ParDirArquivos], [ParVerXSD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017Q2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
				// The order of buf entries must match the arrays registered in pnuc551.initialize;
				// buf[2] flags a null ParVerXSD.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			}
	}

}
