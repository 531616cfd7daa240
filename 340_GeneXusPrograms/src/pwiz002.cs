/*
 * Rewrites the database connection entries in one or more .config files with the host, port,
 * database name, user and password passed by the caller. ExecutePrivate always runs the "WIN" set
 * first and then, only while the result is "OK", the optional sets chosen by the three module
 * flags. S111 maps each set to file paths; S121 loads a file as text, uses S131 to read the
 * current Default values and S141 to replace them, then writes the file back. The routines share
 * their state through fields, mainly AV27Resultado and returnInSub. Any exception becomes error
 * code 101, with the exception text added to the description.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class pwiz002 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pwiz002( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and cleanup
		/// leaves the connections open.
		/// </summary>
		public pwiz002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// On success the result is "OK". If a file is missing, the result holds a message and the
		/// error fields are set, and if an exception occurs only the error fields are set.
		/// </summary>
		public void execute( bool aP0_ModuloDorraVia ,
							 bool aP1_ModuloWeb ,
							 bool aP2_ModuloFirma ,
							 string aP3_DBHostName ,
							 string aP4_DBHostPort ,
							 string aP5_DBName ,
							 string aP6_DBUserName ,
							 string aP7_DBUserPassword ,
							 out string aP8_Resultado ,
							 out short aP9_ErrorCode ,
							 out string aP10_ErrorDsc )
		{
			this.AV40ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV41ModuloWeb = aP1_ModuloWeb;
			this.AV42ModuloFirma = aP2_ModuloFirma;
			this.AV11DBHostName = aP3_DBHostName;
			this.AV12DBHostPort = aP4_DBHostPort;
			this.AV13DBName = aP5_DBName;
			this.AV14DBUserName = aP6_DBUserName;
			this.AV15DBUserPassword = aP7_DBUserPassword;
			this.AV27Resultado = "" ;
			this.AV38ErrorCode = 0 ;
			this.AV37ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP8_Resultado=this.AV27Resultado;
			aP9_ErrorCode=this.AV38ErrorCode;
			aP10_ErrorDsc=this.AV37ErrorDsc;
		}

		/// <summary>
		/// Returns the error description, the same value execute writes to its last out parameter.
		/// </summary>
		public string executeUdp( bool aP0_ModuloDorraVia ,
								  bool aP1_ModuloWeb ,
								  bool aP2_ModuloFirma ,
								  string aP3_DBHostName ,
								  string aP4_DBHostPort ,
								  string aP5_DBName ,
								  string aP6_DBUserName ,
								  string aP7_DBUserPassword ,
								  out string aP8_Resultado ,
								  out short aP9_ErrorCode )
		{
			execute(aP0_ModuloDorraVia, aP1_ModuloWeb, aP2_ModuloFirma, aP3_DBHostName, aP4_DBHostPort, aP5_DBName, aP6_DBUserName, aP7_DBUserPassword, out aP8_Resultado, out aP9_ErrorCode, out aP10_ErrorDsc);
			return AV37ErrorDsc ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( bool aP0_ModuloDorraVia ,
								   bool aP1_ModuloWeb ,
								   bool aP2_ModuloFirma ,
								   string aP3_DBHostName ,
								   string aP4_DBHostPort ,
								   string aP5_DBName ,
								   string aP6_DBUserName ,
								   string aP7_DBUserPassword ,
								   out string aP8_Resultado ,
								   out short aP9_ErrorCode ,
								   out string aP10_ErrorDsc )
		{
			this.AV40ModuloDorraVia = aP0_ModuloDorraVia;
			this.AV41ModuloWeb = aP1_ModuloWeb;
			this.AV42ModuloFirma = aP2_ModuloFirma;
			this.AV11DBHostName = aP3_DBHostName;
			this.AV12DBHostPort = aP4_DBHostPort;
			this.AV13DBName = aP5_DBName;
			this.AV14DBUserName = aP6_DBUserName;
			this.AV15DBUserPassword = aP7_DBUserPassword;
			this.AV27Resultado = "" ;
			this.AV38ErrorCode = 0 ;
			this.AV37ErrorDsc = "" ;
			SubmitImpl();
			aP8_Resultado=this.AV27Resultado;
			aP9_ErrorCode=this.AV38ErrorCode;
			aP10_ErrorDsc=this.AV37ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				this.AV38ErrorCode = 0 ;
				this.AV37ErrorDsc = "" ;
				this.AV27Resultado = "" ;
				AV8Ambiente = "WIN";
				S111 ();
				if (returnInSub) { cleanup(); return; }
				// If a file is missing in the "WIN" set, the result is not "OK", so none of the
				// module sets run.
				if ( StringUtil.StrCmp(AV27Resultado, "OK") == 0 )
				{
					// The module sets run in a fixed order (firma, then DorraVia, then web), and
					// each one runs only if every earlier set left the result "OK".
					if ( AV42ModuloFirma )
					{
						AV8Ambiente = "DORRAVIA-FIRMA";
						S111 ();
						if (returnInSub) { cleanup(); return; }
					}
					if ( ( StringUtil.StrCmp(AV27Resultado, "OK") == 0 ) && AV40ModuloDorraVia )
					{
						AV8Ambiente = "DORRAVIA";
						S111 ();
						if (returnInSub) { cleanup(); return; }
					}
					if ( ( StringUtil.StrCmp(AV27Resultado, "OK") == 0 ) && AV41ModuloWeb )
					{
						AV8Ambiente = "DORRAVIA-WEB";
						S111 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
			}
			catch ( Exception e )
			{
				// Code 101 replaces any earlier code such as 840, and pcfe025 supplies the base
				// message text for it.
				AV38ErrorCode = 101;
				GXt_char1 = AV37ErrorDsc;
				new pcfe025(context ).execute(  AV38ErrorCode,  0, out  GXt_char1) ;
				AV37ErrorDsc = GXt_char1;
				AV39AuxErrorDsc = e.ToString();
				// Example: the description becomes "[PWIZ002] 101 - " followed by the message and
				// then the exception text in brackets; Str formats the code three characters wide.
				AV37ErrorDsc = "[" + StringUtil.Trim( AV43Pgmname) + "] " + StringUtil.Str( (decimal)(AV38ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV37ErrorDsc) + " [ " + StringUtil.Trim( AV39AuxErrorDsc) + " ]";
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'EXECUTAFUNCAO' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV8Ambiente, "WIN") == 0 )
			{
				AV23NomeDoArquivo = "client.exe.config";
				S121 ();
				if (returnInSub) return;
				// The second file is processed only if the first one was rewritten.
				if ( StringUtil.StrCmp(AV27Resultado, "OK") != 0 ) return;
				AV23NomeDoArquivo = "web.config";
				S121 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV8Ambiente, "WEB") == 0 )
			{
				AV23NomeDoArquivo = "..\\web\\web.config";
				S121 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV8Ambiente, "DORRAVIA") == 0 )
			{
				AV23NomeDoArquivo = "..\\web\\DorraVia\\web.config";
				S121 ();
				if (returnInSub) return;
				if ( StringUtil.StrCmp(AV27Resultado, "OK") != 0 ) return;
				AV23NomeDoArquivo = "..\\web\\DorraVia\\bin\\client.exe.config";
				S121 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV8Ambiente, "DORRAVIA-FIRMA") == 0 )
			{
				AV23NomeDoArquivo = "..\\web\\DorraViaFirma\\web.config";
				S121 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV8Ambiente, "DORRAVIA-WEB") == 0 )
			{
				AV23NomeDoArquivo = "..\\web\\DorraViaWeb\\web.config";
				S121 ();
				if (returnInSub) return;
			}
		}

		protected void S121( )
		{
			/* 'PREENCHECONFIG' Routine */
			returnInSub = false;
			// A missing file does not throw. It sets code 840, formats the file name into the
			// pcfe025 text and leaves the result without "OK".
			AV16File.Source = AV23NomeDoArquivo;
			if ( ! ( AV16File.Exists() ) )
			{
				AV27Resultado = "Archivo \"" + StringUtil.Trim( AV23NomeDoArquivo) + "\" no fue encontrado";
				AV38ErrorCode = 840;
				GXt_char1 = AV37ErrorDsc;
				new pcfe025(context ).execute(  AV38ErrorCode,  0, out  GXt_char1) ;
				AV37ErrorDsc = GXt_char1;
				AV37ErrorDsc = StringUtil.Format( AV37ErrorDsc, StringUtil.Trim( AV23NomeDoArquivo), "", "", "", "", "", "", "", "");
			}
			else
			{
				AV36XMLReader.Open(AV23NomeDoArquivo);
				AV36XMLReader.Read();
				// From here on the configuration is edited as a plain string; XML parsing is not
				// used for the lookups or the replacements.
				AV35XMLConfig = AV36XMLReader.ReadRawXML();
				AV36XMLReader.Close();
				// Only the entries for the "Default" data store are read and replaced.
				AV10DataStore = "Default";
				AV31Texto = "\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Port\"";
				S131 ();
				if (returnInSub) return;
				AV19GrdPorta = StringUtil.Trim( AV28Retorno);
				AV31Texto = "\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Datasource\"";
				S131 ();
				if (returnInSub) return;
				AV18GrdDataSource = AV28Retorno;
				AV31Texto = "\"Connection-" + StringUtil.Trim( AV10DataStore) + "-User\"";
				S131 ();
				if (returnInSub) return;
				AV21GrdUsuario = AV28Retorno;
				AV31Texto = "\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Password\"";
				S131 ();
				if (returnInSub) return;
				AV20GrdSenha = AV28Retorno;
				AV31Texto = "\"Connection-" + StringUtil.Trim( AV10DataStore) + "-DB\"";
				S131 ();
				if (returnInSub) return;
				AV17GrdBancoDados = AV28Retorno;
				// This key encrypts the user and password inside S141.
				AV22key = Crypto.GetSiteKey( );
				S141 ();
				if (returnInSub) return;
				// Overwrites the same file, found through its absolute name, with the edited text;
				// the result becomes "OK" only after this write.
				AV34Writer.Open(AV16File.GetAbsoluteName());
				AV34Writer.WriteRawText(AV35XMLConfig);
				AV34Writer.Close();
				AV27Resultado = "OK";
			}
		}

		protected void S131( )
		{
			/* 'OBTEMDADOVARIAVELINI' Routine */
			returnInSub = false;
			// Finds the quoted key, then the next "value" after it, and skips 7 characters to
			// reach the first character of the value. Example: for key="Connection-Default-DB"
			// value="Sales", the start is at S and the end at the closing quote, so Tam is 5 and
			// Retorno is "Sales".
			AV25Pos = (short)(StringUtil.StringSearch( AV35XMLConfig, AV31Texto, 1));
			AV25Pos = (short)(StringUtil.StringSearch( AV35XMLConfig, "value", AV25Pos));
			AV25Pos = (short)(AV25Pos+7);
			AV26Posfim = (short)(StringUtil.StringSearch( AV35XMLConfig, "\"", AV25Pos));
			AV30Tam = (short)(AV26Posfim-AV25Pos);
			AV28Retorno = StringUtil.Substring( AV35XMLConfig, AV25Pos, AV30Tam);
		}

		protected void S141( )
		{
			/* 'SUBDADOS' Routine */
			returnInSub = false;
			// Each replacement matches only if the entry is written exactly as key="…" value="…"
			// /> with single spaces and the old value trimmed; otherwise StringReplace leaves that
			// entry unchanged.
			AV31Texto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Port\" value=\"" + StringUtil.Trim( AV19GrdPorta) + "\" />";
			AV24NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Port\" value=\"" + StringUtil.Trim( AV12DBHostPort) + "\" />";
			AV35XMLConfig = StringUtil.StringReplace( AV35XMLConfig, AV31Texto, AV24NovoTexto);
			AV31Texto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Datasource\" value=\"" + StringUtil.Trim( AV18GrdDataSource) + "\" />";
			AV24NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Datasource\" value=\"" + StringUtil.Trim( AV11DBHostName) + "\" />";
			AV35XMLConfig = StringUtil.StringReplace( AV35XMLConfig, AV31Texto, AV24NovoTexto);
			// The user and password each get a checksum from Crypto.CheckSum appended before
			// Encrypt64 with the site key. Port, host and database name are written in plain text.
			AV9checksum = Crypto.CheckSum( AV14DBUserName, 6);
			AV32txtAux = AV14DBUserName + AV9checksum;
			AV33UsuarioEncript = Encrypt64( AV32txtAux, AV22key);
			AV31Texto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-User\" value=\"" + StringUtil.Trim( AV21GrdUsuario) + "\" />";
			AV24NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-User\" value=\"" + StringUtil.Trim( AV33UsuarioEncript) + "\" />";
			AV35XMLConfig = StringUtil.StringReplace( AV35XMLConfig, AV31Texto, AV24NovoTexto);
			AV9checksum = Crypto.CheckSum( AV15DBUserPassword, 6);
			AV32txtAux = AV15DBUserPassword + AV9checksum;
			AV29SenhaEncript = Encrypt64( AV32txtAux, AV22key);
			AV31Texto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Password\" value=\"" + StringUtil.Trim( AV20GrdSenha) + "\" />";
			AV24NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-Password\" value=\"" + StringUtil.Trim( AV29SenhaEncript) + "\" />";
			AV35XMLConfig = StringUtil.StringReplace( AV35XMLConfig, AV31Texto, AV24NovoTexto);
			AV31Texto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-DB\" value=\"" + StringUtil.Trim( AV17GrdBancoDados) + "\" />";
			AV24NovoTexto = "key=\"Connection-" + StringUtil.Trim( AV10DataStore) + "-DB\" value=\"" + StringUtil.Trim( AV13DBName) + "\" />";
			AV35XMLConfig = StringUtil.StringReplace( AV35XMLConfig, AV31Texto, AV24NovoTexto);
		}

		public override void cleanup( )
		{
			// No data store is used here, so nothing is committed before the cursors close.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV27Resultado = "" ;
			AV37ErrorDsc = "" ;
			AV8Ambiente = "" ;
			AV39AuxErrorDsc = "" ;
			AV43Pgmname = "" ;
			AV23NomeDoArquivo = "" ;
			// The file, the reader and the writer are all created with the context's physical
			// path.
			AV16File = new GxFile(context.GetPhysicalPath( ));
			GXt_char1 = "" ;
			AV36XMLReader = new GXXMLReader( context.GetPhysicalPath( ));
			AV35XMLConfig = "" ;
			AV10DataStore = "" ;
			AV31Texto = "" ;
			AV19GrdPorta = "" ;
			AV28Retorno = "" ;
			AV18GrdDataSource = "" ;
			AV21GrdUsuario = "" ;
			AV20GrdSenha = "" ;
			AV17GrdBancoDados = "" ;
			AV22key = "" ;
			AV34Writer = new GXXMLWriter( context.GetPhysicalPath( ));
			AV24NovoTexto = "" ;
			AV9checksum = "" ;
			AV32txtAux = "" ;
			AV33UsuarioEncript = "" ;
			AV29SenhaEncript = "" ;
			/* GeneXus formulas */
			AV43Pgmname = "PWIZ002" ;
		}
		private short AV38ErrorCode ;
		private short AV25Pos ;
		private short AV26Posfim ;
		private short AV30Tam ;
		private string AV43Pgmname ;
		private string GXt_char1 ;
		private bool AV40ModuloDorraVia ;
		private bool AV41ModuloWeb ;
		private bool AV42ModuloFirma ;
		/// <summary>
		/// Each routine resets this flag on entry, and its callers check it after every call so
		/// they can stop early.
		/// </summary>
		private bool returnInSub ;
		private string AV11DBHostName ;
		private string AV12DBHostPort ;
		private string AV13DBName ;
		private string AV14DBUserName ;
		private string AV15DBUserPassword ;
		/// <summary>
		/// Carries "OK" or the not-found message between routines, and ExecutePrivate and S111 read
		/// it to decide whether to go on.
		/// </summary>
		private string AV27Resultado ;
		private string AV37ErrorDsc ;
		private string AV8Ambiente ;
		private string AV39AuxErrorDsc ;
		private string AV23NomeDoArquivo ;
		/// <summary>
		/// Holds the whole file text between the reads in S131, the replacements in S141 and the
		/// write in S121.
		/// </summary>
		private string AV35XMLConfig ;
		private string AV10DataStore ;
		private string AV31Texto ;
		private string AV19GrdPorta ;
		private string AV28Retorno ;
		private string AV18GrdDataSource ;
		private string AV21GrdUsuario ;
		private string AV20GrdSenha ;
		private string AV17GrdBancoDados ;
		private string AV22key ;
		private string AV24NovoTexto ;
		private string AV9checksum ;
		private string AV32txtAux ;
		private string AV33UsuarioEncript ;
		private string AV29SenhaEncript ;
		private GXXMLReader AV36XMLReader ;
		private GXXMLWriter AV34Writer ;
		private GxFile AV16File ;
		private string aP8_Resultado ;
		private short aP9_ErrorCode ;
		private string aP10_ErrorDsc ;
	}

}
