/*
 * Rewrites the connection settings of the "Default" data store inside one or more .config files
 * with a new host, port, database name and encrypted user and password; the AV11Ambiente value
 * picks the files. Main and executeCmdLine turn command-line arguments into the six inputs, and
 * execute, executeUdp or executeSubmit copy them into fields before executePrivate runs.
 * executePrivate picks a file list and calls S111 for each file. S111 reads the whole file as raw
 * text, uses S121 to pull out each current value and S131 to swap those values for the new ones,
 * then writes the text back. The outcome is left in AV12Resultado.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Database;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Properties;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Window host type that Main registers as the real main program; it only passes the handle and
	/// model context on to its base.
	/// </summary>
	public class apwiz002_wrapper : GeneXus.Windows.GXJWin
	{
		public apwiz002_wrapper(int hnd, com.genexus.ModelContext jContext):base(hnd, jContext){}
	}
	public class apwiz002 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Entry point: returns 0 when executeCmdLine completes, and 1 when any exception escapes,
		/// after logging it to the event log under "Design" and printing it.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList argsAl = new ArrayList();
				// An argument that starts with \config: is consumed instead of passed on. Its
				// 8-character prefix is cut off and the rest becomes Config.ConfigFileName, so
				// \config:app.config sets app.config. If several are given, the last one wins.
				foreach ( string arg in args )
					if ( arg.StartsWith( "\\config:") )
						Config.ConfigFileName = arg.Substring( 8);
					else
						argsAl.Add( arg);
				args = (string[]) argsAl.ToArray(typeof(string));
				// The wrapper type is found by name and used both to initialize the application
				// and to build the model context that the two objects below share.
				java.lang.Class mainClass = java.lang.Class.FromType( Type.GetType("GeneXus.Programs.apwiz002_wrapper"));
				com.genexus.Application.init( mainClass);
				com.genexus.ModelContext context = new com.genexus.ModelContext(mainClass);
				apwiz002_wrapper main = new apwiz002_wrapper( -1, context);
				apwiz002 main2 = new apwiz002( -1, context);
				// The wrapper is registered as the real main program, while main2 does the work.
				com.genexus.Application.realMainProgram = main;
				main2.executeCmdLine( args);
				return 0;
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
				System.Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Maps positional arguments to inputs: host name, port, database, user, password, then the
		/// value matched in executePrivate. Missing positions stay empty strings, and a seventh
		/// argument is read but then replaced by the out result.
		/// </summary>
		public void executeCmdLine( string[] args)
		{
			string aP0_DBHostName = ""; string aP1_DBHostPort = ""; string aP2_DBName = ""; string aP3_DBUserName = ""; string aP4_DBUserPassword = ""; string aP5_Ambiente = ""; string aP6_Resultado = ""; 

			if ( args.Length > 0 )
			{
				aP0_DBHostName = args[0];
			}
			if ( args.Length > 1 )
			{
				aP1_DBHostPort = args[1];
			}
			if ( args.Length > 2 )
			{
				aP2_DBName = args[2];
			}
			if ( args.Length > 3 )
			{
				aP3_DBUserName = args[3];
			}
			if ( args.Length > 4 )
			{
				aP4_DBUserPassword = args[4];
			}
			if ( args.Length > 5 )
			{
				aP5_Ambiente = args[5];
			}
			if ( args.Length > 6 )
			{
				aP6_Resultado = args[6];
			}

			execute( aP0_DBHostName, aP1_DBHostPort, aP2_DBName, aP3_DBUserName, aP4_DBUserPassword, aP5_Ambiente, out aP6_Resultado );
		}
		/// <summary>
		/// The standalone constructors create their own GxContext and mark the instance as main, so
		/// cleanup closes its connections. The context-taking constructors below share the caller's
		/// context and leave its connections open.
		/// </summary>
		public apwiz002( int hnd ,com.genexus.ModelContext jContext ) :base( hnd , jContext ) 
		{
			this.IsMain = true ;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public apwiz002( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		public apwiz002( IGxContext context )  : base(-1, null) 
		{
			this.context = context;
			this.IsMain = false;
		}
		public apwiz002( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext )  : base(hnd,jContext)
		{
			this.context = context;
			this.IsMain = false;
		}
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the inputs are stored in fields, initialize resets the working state,
		/// and the result is copied out after executePrivate returns.
		/// </summary>
		public void execute( string aP0_DBHostName ,
							string aP1_DBHostPort ,
							string aP2_DBName ,
							string aP3_DBUserName ,
							string aP4_DBUserPassword ,
							string aP5_Ambiente ,
							out string aP6_Resultado )
		{
			this.AV7DBHostName = aP0_DBHostName;
			this.AV8DBHostPort = aP1_DBHostPort;
			this.AV6DBName = aP2_DBName;
			this.AV21DBUserName = aP3_DBUserName;
			this.AV22DBUserPassword = aP4_DBUserPassword;
			this.AV11Ambiente = aP5_Ambiente;
			this.AV12Resultado = "" ;
			initialize();
			executePrivate();
			aP6_Resultado=this.AV12Resultado;
		}

		public string executeUdp( string aP0_DBHostName ,
								 string aP1_DBHostPort ,
								 string aP2_DBName ,
								 string aP3_DBUserName ,
								 string aP4_DBUserPassword ,
								 string aP5_Ambiente )
		{
			this.AV7DBHostName = aP0_DBHostName;
			this.AV8DBHostPort = aP1_DBHostPort;
			this.AV6DBName = aP2_DBName;
			this.AV21DBUserName = aP3_DBUserName;
			this.AV22DBUserPassword = aP4_DBUserPassword;
			this.AV11Ambiente = aP5_Ambiente;
			this.AV12Resultado = "" ;
			initialize();
			executePrivate();
			aP6_Resultado=this.AV12Resultado;
			return AV12Resultado ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance whose context takes the
		/// caller's submit configuration. The caller does not wait, and exceptions from the worker
		/// are caught in executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_DBHostName ,
								  string aP1_DBHostPort ,
								  string aP2_DBName ,
								  string aP3_DBUserName ,
								  string aP4_DBUserPassword ,
								  string aP5_Ambiente ,
								  out string aP6_Resultado )
		{
			apwiz002 objapwiz002;
			objapwiz002 = new apwiz002();
			objapwiz002.AV7DBHostName = aP0_DBHostName;
			objapwiz002.AV8DBHostPort = aP1_DBHostPort;
			objapwiz002.AV6DBName = aP2_DBName;
			objapwiz002.AV21DBUserName = aP3_DBUserName;
			objapwiz002.AV22DBUserPassword = aP4_DBUserPassword;
			objapwiz002.AV11Ambiente = aP5_Ambiente;
			objapwiz002.AV12Resultado = "" ;
			objapwiz002.context.SetSubmitInitialConfig(context);
			objapwiz002.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objapwiz002));
			aP6_Resultado=this.AV12Resultado;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the queued instance is logged and printed here
		/// instead of propagating out of the worker.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apwiz002)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				System.Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Chooses the files by comparing AV11Ambiente exactly: "WIN" covers three files,
		/// "DORRAVIA" covers two, and each other known value covers one; all paths are relative.
		/// S111 overwrites AV12Resultado on each call, so with several files the result reports
		/// only the last one; a missing first file followed by a rewritten last file yields "OK".
		/// Any other value sets the not-found message and processes nothing. cleanup runs on every
		/// path.
		/// </summary>
		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11Ambiente, "WIN") == 0 )
			{
				AV13NomeDoArquivo = "client.exe.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV13NomeDoArquivo = "CmdLn\\client.exe.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV13NomeDoArquivo = "CmdLn\\web.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV11Ambiente, "WEB") == 0 )
			{
				AV13NomeDoArquivo = "..\\web\\web.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV11Ambiente, "DORRAVIA") == 0 )
			{
				AV13NomeDoArquivo = "..\\web\\DorraVia\\web.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV13NomeDoArquivo = "..\\web\\DorraVia\\bin\\client.exe.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV11Ambiente, "DORRAVIA-FIRMA") == 0 )
			{
				AV13NomeDoArquivo = "..\\web\\DorraViaFirma\\web.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV11Ambiente, "DORRAVIA-WEB") == 0 )
			{
				AV13NomeDoArquivo = "..\\web\\DorraViaWeb\\web.config";
				S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV12Resultado = "Ambiente no encontrado.";
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			// A missing file only sets the message; nothing is read or written for it.
			AV15File.Source = AV13NomeDoArquivo;
			if ( ! AV15File.Exists() )
			{
				AV12Resultado = "Archivo \"" + StringUtil.Trim( AV13NomeDoArquivo) + "\" no fue encontrado";
			}
			else
			{
				// Read positions the reader on the first node, and ReadRawXML returns the markup
				// as one string, which every later search and replacement works on.
				AV16XMLReader.Open( AV13NomeDoArquivo);
				AV16XMLReader.Read();
				AV14XMLConfig = AV16XMLReader.ReadRawXML();
				AV16XMLReader.Close();
				// Only the "Default" data store is handled. The key is searched together with its
				// surrounding quotes, as in "Connection-Default-Port", to locate the entry in
				// S121.
				AV9DataStore = "Default";
				AV18Texto = "\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Port\"";
				// Each S121 call leaves its value in AV17Retorno, so the value must be saved
				// before the next key is searched. These old values are what S131 needs to rebuild
				// the exact text it replaces.
				S121();
				if (returnInSub) return;
				AV10GrdPorta = StringUtil.Trim( AV17Retorno);
				AV18Texto = "\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Datasource\"";
				S121();
				if (returnInSub) return;
				AV20GrdDataSource = AV17Retorno;
				AV18Texto = "\"Connection-" + StringUtil.Trim( AV9DataStore) + "-User\"";
				S121();
				if (returnInSub) return;
				AV22GrdUsuario = AV17Retorno;
				AV18Texto = "\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Password\"";
				S121();
				if (returnInSub) return;
				AV23GrdSenha = AV17Retorno;
				AV18Texto = "\"Connection-" + StringUtil.Trim( AV9DataStore) + "-DB\"";
				S121();
				if (returnInSub) return;
				AV24GrdBancoDados = AV17Retorno;
				// The site key is used by S131 to encrypt the new user and password.
				AV19key = Crypto.GetSiteKey( );
				S131();
				if (returnInSub) return;
				// The writer gets the absolute name of the file that was read, and the whole
				// edited text replaces the file's contents. "OK" is set only after the writer is
				// closed.
				AV25Writer.Open( AV15File.GetAbsoluteName());
				AV25Writer.WriteRawText( AV14XMLConfig);
				AV25Writer.Close();
				AV12Resultado = "OK";
			}
		}

		/// <summary>
		/// Finds the value of the entry named by AV18Texto using 1-based positions. It locates the
		/// quoted key, then the next "value" after it, then adds 7 to skip the five letters, the
		/// equals sign and the opening quote; the length is the distance to the next double quote.
		/// For example, if "value" starts at 120 and the closing quote is at 133, the start is 127,
		/// the length is 6, and the characters 127 to 132 are returned.
		/// </summary>
		protected void S121( )
		{
			AV26Pos = (short)(StringUtil.StringSearch( AV14XMLConfig, AV18Texto, 1));
			AV26Pos = (short)(StringUtil.StringSearch( AV14XMLConfig, "value", AV26Pos));
			AV26Pos = (short)(AV26Pos+7);
			AV27Posfim = (short)(StringUtil.StringSearch( AV14XMLConfig, "\"", AV26Pos));
			AV31Tam = (short)(AV27Posfim-AV26Pos);
			AV17Retorno = StringUtil.Substring( AV14XMLConfig, AV26Pos, AV31Tam);
		}

		/// <summary>
		/// Replaces each of the five entries by exact text. The old line is rebuilt as
		/// key="Connection-Default-X" value="old" /&gt; and swapped for the same line with the new
		/// value, so an entry written with other spacing or attribute order stays as it was. Port,
		/// data source and DB take the new inputs as given; user and password are encrypted first.
		/// </summary>
		protected void S131( )
		{
			AV18Texto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Port\" value=\"" + StringUtil.Trim( AV10GrdPorta) + "\" />";
			AV28NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Port\" value=\"" + StringUtil.Trim( AV8DBHostPort) + "\" />";
			AV14XMLConfig = StringUtil.StringReplace( AV14XMLConfig, AV18Texto, AV28NovoTexto);
			AV18Texto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Datasource\" value=\"" + StringUtil.Trim( AV20GrdDataSource) + "\" />";
			AV28NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Datasource\" value=\"" + StringUtil.Trim( AV7DBHostName) + "\" />";
			AV14XMLConfig = StringUtil.StringReplace( AV14XMLConfig, AV18Texto, AV28NovoTexto);
			// The user name is followed by its Crypto.CheckSum result (called with 6), and the
			// combined text is encrypted with the site key; the password below goes through the
			// same steps.
			AV29checksum = Crypto.CheckSum( AV21DBUserName, 6);
			AV30txtAux = AV21DBUserName + AV29checksum;
			AV32UsuarioEncript = Crypto.Encrypt64( AV30txtAux, AV19key);
			AV18Texto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-User\" value=\"" + StringUtil.Trim( AV22GrdUsuario) + "\" />";
			AV28NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-User\" value=\"" + StringUtil.Trim( AV32UsuarioEncript) + "\" />";
			AV14XMLConfig = StringUtil.StringReplace( AV14XMLConfig, AV18Texto, AV28NovoTexto);
			AV29checksum = Crypto.CheckSum( AV22DBUserPassword, 6);
			AV30txtAux = AV22DBUserPassword + AV29checksum;
			AV33SenhaEncript = Crypto.Encrypt64( AV30txtAux, AV19key);
			AV18Texto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Password\" value=\"" + StringUtil.Trim( AV23GrdSenha) + "\" />";
			AV28NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-Password\" value=\"" + StringUtil.Trim( AV33SenhaEncript) + "\" />";
			AV14XMLConfig = StringUtil.StringReplace( AV14XMLConfig, AV18Texto, AV28NovoTexto);
			AV18Texto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-DB\" value=\"" + StringUtil.Trim( AV24GrdBancoDados) + "\" />";
			AV28NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV9DataStore) + "-DB\" value=\"" + StringUtil.Trim( AV6DBName) + "\" />";
			AV14XMLConfig = StringUtil.StringReplace( AV14XMLConfig, AV18Texto, AV28NovoTexto);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}
		/// <summary>
		/// Runs at the end of every executePrivate path. Connections are closed only for a main
		/// instance, and exitApplication is called in all cases.
		/// </summary>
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
		/// <summary>
		/// Resets every working field so that a reused instance starts clean. The reader and writer
		/// are created against the context's physical path.
		/// </summary>
		public override void initialize( )
		{
			AV13NomeDoArquivo = "" ;
			AV15File = new GxFile("");
			AV16XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV14XMLConfig = "" ;
			AV9DataStore = "" ;
			AV18Texto = "" ;
			AV10GrdPorta = "" ;
			AV17Retorno = "" ;
			AV20GrdDataSource = "" ;
			AV22GrdUsuario = "" ;
			AV23GrdSenha = "" ;
			AV24GrdBancoDados = "" ;
			AV19key = "" ;
			AV25Writer = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV28NovoTexto = "" ;
			AV29checksum = "" ;
			AV30txtAux = "" ;
			AV32UsuarioEncript = "" ;
			AV33SenhaEncript = "" ;
			context.Gx_err = 0;
		}
		/// <summary>
		/// 1-based start, end and length that S121 uses to cut a value out of AV14XMLConfig.
		/// </summary>
		private short AV26Pos ;
		private short AV27Posfim ;
		private short AV31Tam ;
		/// <summary>
		/// Checked after each subroutine call; while it is false, processing continues.
		/// </summary>
		private bool returnInSub ;
		private string AV7DBHostName ;
		private string AV8DBHostPort ;
		private string AV6DBName ;
		private string AV21DBUserName ;
		private string AV22DBUserPassword ;
		private string AV11Ambiente ;
		private string AV12Resultado ;
		private string AV13NomeDoArquivo ;
		/// <summary>
		/// Whole text of the file being edited; S131 changes it before S111 writes it back.
		/// </summary>
		private string AV14XMLConfig ;
		private string AV9DataStore ;
		private string AV18Texto ;
		private string AV10GrdPorta ;
		private string AV17Retorno ;
		private string AV20GrdDataSource ;
		private string AV22GrdUsuario ;
		private string AV23GrdSenha ;
		private string AV24GrdBancoDados ;
		private string AV19key ;
		private string AV28NovoTexto ;
		private string AV29checksum ;
		private string AV30txtAux ;
		private string AV32UsuarioEncript ;
		private string AV33SenhaEncript ;
		private string aP6_Resultado ;
		private GeneXus.XML.GXXMLReader AV16XMLReader ;
		private GeneXus.XML.GXXMLWriter AV25Writer ;
		private GxFile AV15File ;
	}

}
