/*
 * Runs one database setup step and reports a success flag, an error code and an error description.
 * execute copies the inputs into fields, resets the outputs, calls initialize and ExecutePrivate,
 * then copies the fields back out. When a new database is requested, ExecutePrivate fills an
 * SdtMigrateDatabase, creates the database unless the DBMS is "oracle", lets S111 reconnect the
 * "default" data store with the given credentials, and then runs pwiz008, whose error code decides
 * success. Failures caught here or in S111 become code 101, with text built from pcfe025 and the
 * exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Programs
{
	public class apwiz023 : GXProcedure
	{
		public static int Main( string[] args )
		{
			return new apwiz023().MainImpl(args);
		}
		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Arguments are read by position: 0 is the create flag parsed by BooleanUtil.Val, and 1 to
		/// 5 are the DBMS, host, database, user and password; any missing one becomes false or "".
		/// The exit code comes from GX.GXRuntime.ExitCode, not from the success flag.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			bool aP0_ParmCriarNovaBD ;
			string aP1_DBMS ;
			string aP2_DBHostName ;
			string aP3_DBName ;
			string aP4_DBUserName ;
			string aP5_DBUserPassword ;
			bool aP6_Sucesso ;
			short aP7_ErrorCode ;
			string aP8_ErrorDsc ;

			if (args.Length > 0) aP0_ParmCriarNovaBD = BooleanUtil.Val( (string)(args[0]));
			else aP0_ParmCriarNovaBD = false;
			if (args.Length > 1) aP1_DBMS = (string)(args[1]);
			else aP1_DBMS = "";
			if (args.Length > 2) aP2_DBHostName = (string)(args[2]);
			else aP2_DBHostName = "";
			if (args.Length > 3) aP3_DBName = (string)(args[3]);
			else aP3_DBName = "";
			if (args.Length > 4) aP4_DBUserName = (string)(args[4]);
			else aP4_DBUserName = "";
			if (args.Length > 5) aP5_DBUserPassword = (string)(args[5]);
			else aP5_DBUserPassword = "";
			if (args.Length > 6) aP6_Sucesso = BooleanUtil.Val( (string)(args[6]));
			else aP6_Sucesso = false;
			if (args.Length > 7) aP7_ErrorCode = (short)(NumberUtil.Val( (string)(args[7]), "."));
			else aP7_ErrorCode = 0;
			if (args.Length > 8) aP8_ErrorDsc = (string)(args[8]);
			else aP8_ErrorDsc = "";
			execute(aP0_ParmCriarNovaBD, aP1_DBMS, aP2_DBHostName, aP3_DBName, aP4_DBUserName, aP5_DBUserPassword, out aP6_Sucesso, out aP7_ErrorCode, out aP8_ErrorDsc) ;
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Creates and owns a new context with its data stores loaded, so IsMain is true and
		/// cleanup closes its connections.
		/// </summary>
		public apwiz023( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps its connections open at cleanup;
		/// S111 works on the "default" data store of this context.
		/// </summary>
		public apwiz023( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs start as false, 0 and "", so a caller sees success only when ExecutePrivate
		/// sets it.
		/// </summary>
		public void execute( bool aP0_ParmCriarNovaBD ,
							string aP1_DBMS ,
							string aP2_DBHostName ,
							string aP3_DBName ,
							string aP4_DBUserName ,
							string aP5_DBUserPassword ,
							out bool aP6_Sucesso ,
							out short aP7_ErrorCode ,
							out string aP8_ErrorDsc )
		{
			this.AV32ParmCriarNovaBD = aP0_ParmCriarNovaBD;
			this.AV9DBMS = aP1_DBMS;
			this.AV10DBHostName = aP2_DBHostName;
			this.AV11DBName = aP3_DBName;
			this.AV12DBUserName = aP4_DBUserName;
			this.AV13DBUserPassword = aP5_DBUserPassword;
			this.AV36Sucesso = false ;
			this.AV34ErrorCode = 0 ;
			this.AV35ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP6_Sucesso=this.AV36Sucesso;
			aP7_ErrorCode=this.AV34ErrorCode;
			aP8_ErrorDsc=this.AV35ErrorDsc;
		}

		public string executeUdp( bool aP0_ParmCriarNovaBD ,
								string aP1_DBMS ,
								string aP2_DBHostName ,
								string aP3_DBName ,
								string aP4_DBUserName ,
								string aP5_DBUserPassword ,
								out bool aP6_Sucesso ,
								out short aP7_ErrorCode )
		{
			execute(aP0_ParmCriarNovaBD, aP1_DBMS, aP2_DBHostName, aP3_DBName, aP4_DBUserName, aP5_DBUserPassword, out aP6_Sucesso, out aP7_ErrorCode, out aP8_ErrorDsc);
			return AV35ErrorDsc ;
		}

		/// <summary>
		/// Takes the same inputs and resets the outputs as execute, but runs through SubmitImpl;
		/// the out values are read from the fields after it returns.
		/// </summary>
		public void executeSubmit( bool aP0_ParmCriarNovaBD ,
									string aP1_DBMS ,
									string aP2_DBHostName ,
									string aP3_DBName ,
									string aP4_DBUserName ,
									string aP5_DBUserPassword ,
									out bool aP6_Sucesso ,
									out short aP7_ErrorCode ,
									out string aP8_ErrorDsc )
		{
			this.AV32ParmCriarNovaBD = aP0_ParmCriarNovaBD;
			this.AV9DBMS = aP1_DBMS;
			this.AV10DBHostName = aP2_DBHostName;
			this.AV11DBName = aP3_DBName;
			this.AV12DBUserName = aP4_DBUserName;
			this.AV13DBUserPassword = aP5_DBUserPassword;
			this.AV36Sucesso = false ;
			this.AV34ErrorCode = 0 ;
			this.AV35ErrorDsc = "" ;
			SubmitImpl();
			aP6_Sucesso=this.AV36Sucesso;
			aP7_ErrorCode=this.AV34ErrorCode;
			aP8_ErrorDsc=this.AV35ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				AV36Sucesso = false ;
				// When the flag is off, no database is created or checked and the step reports
				// success.
				if ( AV32ParmCriarNovaBD )
				{
					AV8MigrateDatabase.gxTpr_Banco = AV9DBMS;
					AV8MigrateDatabase.gxTpr_Servidor = AV10DBHostName;
					AV8MigrateDatabase.gxTpr_Nomebanco = AV11DBName;
					AV8MigrateDatabase.gxTpr_Usuario = AV12DBUserName;
					AV8MigrateDatabase.gxTpr_Senha = AV13DBUserPassword;
					// Oracle skips createdb and is treated as if creation returned "OK"; any other
					// DBMS value, including "", calls createdb.
					if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
					{
						AV14isCriarBanco = false ;
					}
					else
					{
						AV14isCriarBanco = true ;
					}
					if ( AV14isCriarBanco )
					{
						AV15RetornoBD = AV8MigrateDatabase.createdb();
					}
					else
					{
						AV15RetornoBD = "OK";
					}
					// Only the exact string "OK" goes on. Any other createdb result ends the step
					// with Sucesso false, ErrorCode 0 and an empty description.
					if ( StringUtil.StrCmp(AV15RetornoBD, "OK") == 0 )
					{
						// S111 sets returnInSub to true when the connection fails. The step then
						// ends with ErrorCode 101 and its description, and pwiz008 does not run.
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						// pwiz008 writes straight into the outputs; its code must be 0 for
						// success, and otherwise its code and text are returned unchanged.
						new pwiz008(context ).execute(  out  AV34ErrorCode, out  AV35ErrorDsc) ;
						if ( 0 == AV34ErrorCode )
						{
							AV36Sucesso = true ;
						}
					}
				}
				else
				{
					AV36Sucesso = true ;
				}
			}
			catch ( Exception e )
			{
				// An exception from createdb, S111 or pwiz008 is reported as code 101 rather than
				// rethrown, and cleanup below still runs.
				AV34ErrorCode = 101;
				GXt_char1 = AV35ErrorDsc;
				new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
				AV35ErrorDsc = GXt_char1;
				AV37AuxErrorDsc = e.ToString();
				// Builds "[program] code - description [ exception text ]" from trimmed parts, and
				// an empty part stays empty. Example: Pgmname "APWIZ023", code 101 and base text
				// "X" give "[APWIZ023] 101 - X [ " + e.ToString() + " ]".
				AV35ErrorDsc = "[" + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV46Pgmname))) ? StringUtil.Trim( StringUtil.RTrim( AV46Pgmname)) : StringUtil.Trim( "")) + "] " + ((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0))))) ? StringUtil.Trim( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0)))) : StringUtil.Trim( "")) + " - " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV35ErrorDsc)) : StringUtil.Trim( "")) + " [ " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV37AuxErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV37AuxErrorDsc)) : StringUtil.Trim( "")) + " ]";
			}
			cleanup();
		}

		/// <summary>
		/// Points the "default" data store at the target for "sqlserver" or "oracle" and connects.
		/// Any other DBMS skips the check and leaves returnInSub false, which is cleared first so
		/// an earlier value cannot stop the caller.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV9DBMS, "sqlserver") == 0 )
			{
				try
				{
					AV45res = 0 ;
					AV44AuxErrorCode = 0 ;
					AV19DBConnection = ((GeneXus.Data.ADO.GxDataStore)context.GetDataStore("default"));
					// The current connection is dropped before its settings change, and
					// FullConnect then connects with the new values.
					AV19DBConnection.Connection.Disconnect();
					AV19DBConnection.Connection.ShowPrompt = 2;
					// Example: host "db01" and database "erp" give "DATABASE=erp;SERVER=db01".
					AV19DBConnection.Connection.Data = "DATABASE=" + AV11DBName + ";SERVER=" + AV10DBHostName;
					AV19DBConnection.Connection.UserId = AV12DBUserName;
					AV19DBConnection.Connection.UserPassword = AV13DBUserPassword;
					// A non-zero result of FullConnect is handled as a connection failure.
					AV45res = (short)(AV19DBConnection.Connection.FullConnect());
					if ( AV45res != 0 )
					{
						// Throwing sends this case to the same catch as a connection exception,
						// and the returned number ends up in the text.
						throw new Exception("FullConnect returned " + AV45res);
					}
				}
				catch ( Exception e )
				{
					returnInSub = true;
					AV34ErrorCode = 101;
					GXt_char1 = AV35ErrorDsc;
					new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
					AV35ErrorDsc = GXt_char1;
					AV37AuxErrorDsc = e.ToString();
					AV35ErrorDsc = "[" + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV46Pgmname))) ? StringUtil.Trim( StringUtil.RTrim( AV46Pgmname)) : StringUtil.Trim( "")) + "] " + ((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0))))) ? StringUtil.Trim( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0)))) : StringUtil.Trim( "")) + " - " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV35ErrorDsc)) : StringUtil.Trim( "")) + " [ " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV37AuxErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV37AuxErrorDsc)) : StringUtil.Trim( "")) + " ]";
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
				{
					try
					{
						AV19DBConnection = ((GeneXus.Data.ADO.GxDataStore)context.GetDataStore("default"));
						AV19DBConnection.Connection.Disconnect();
						AV19DBConnection.Connection.ShowPrompt = 2;
						// Only the host goes into Data Source; the database name is not part of
						// this connection string.
						AV19DBConnection.Connection.Data = "Data Source=" + AV10DBHostName;
						AV19DBConnection.Connection.UserId = AV12DBUserName;
						AV19DBConnection.Connection.UserPassword = AV13DBUserPassword;
						// The result of FullConnect is not checked here, so only an exception
						// marks the connection as failed.
						AV19DBConnection.Connection.FullConnect();
					}
					catch ( Exception e )
					{
						returnInSub = true;
						AV34ErrorCode = 101;
						GXt_char1 = AV35ErrorDsc;
						new pcfe025(context ).execute(  AV34ErrorCode,  0, out  GXt_char1) ;
						AV35ErrorDsc = GXt_char1;
						AV37AuxErrorDsc = e.ToString();
						AV35ErrorDsc = "[" + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV46Pgmname))) ? StringUtil.Trim( StringUtil.RTrim( AV46Pgmname)) : StringUtil.Trim( "")) + "] " + ((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0))))) ? StringUtil.Trim( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV34ErrorCode, 3, 0)))) : StringUtil.Trim( "")) + " - " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV35ErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV35ErrorDsc)) : StringUtil.Trim( "")) + " [ " + ((!String.IsNullOrEmpty(StringUtil.RTrim( AV37AuxErrorDsc))) ? StringUtil.Trim( StringUtil.RTrim( AV37AuxErrorDsc)) : StringUtil.Trim( "")) + " ]";
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp.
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

		/// <summary>
		/// Runs on every execute call. It makes a fresh SdtMigrateDatabase and placeholder data
		/// store and sets the program name that prefixes each error description.
		/// </summary>
		public override void initialize( )
		{
			AV35ErrorDsc = "";
			AV8MigrateDatabase = new SdtMigrateDatabase(context);
			AV15RetornoBD = "";
			AV37AuxErrorDsc = "";
			AV46Pgmname = "";
			AV19DBConnection = new GeneXus.Data.ADO.GxDataStore();
			GXt_char1 = "";
			AV46Pgmname = "APWIZ023";
			AV46Pgmname = "APWIZ023";
		}

		private bool AV32ParmCriarNovaBD ;
		private bool AV36Sucesso ;
		private bool AV14isCriarBanco ;
		/// <summary>
		/// Set by S111 on a failed connection and checked right after it in ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private short AV34ErrorCode ;
		private short AV45res ;
		private short AV44AuxErrorCode ;
		private string AV46Pgmname ;
		private string AV9DBMS ;
		private string AV10DBHostName ;
		private string AV11DBName ;
		private string AV12DBUserName ;
		private string AV13DBUserPassword ;
		private string AV35ErrorDsc ;
		private string AV15RetornoBD ;
		private string AV37AuxErrorDsc ;
		/// <summary>
		/// Receives pcfe025's out value before it is copied into AV35ErrorDsc.
		/// </summary>
		private string GXt_char1 ;
		private GeneXus.Data.ADO.GxDataStore AV19DBConnection ;
		private SdtMigrateDatabase AV8MigrateDatabase ;
		private bool aP6_Sucesso ;
		private short aP7_ErrorCode ;
		private string aP8_ErrorDsc ;
	}

}
