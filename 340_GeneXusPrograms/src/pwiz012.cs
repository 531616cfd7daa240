/*
 * Validates database connection parameters and probes the server to decide whether the named
 * database must be created. Checks run in a fixed order: host, user, password, then database name.
 * The first one that fails sets its error code, a description from pcfe025 and the
 * basic-validation failure flag. With no database name, only the server connection is tested; with
 * a valid name, a failed connection to that database sets isCriaBase rather than an error. The
 * SdtMigrateDatabase object built in initialize carries the parameters into the connection test,
 * and exceptions become code 101 with a prefixed message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
public class pwiz012 : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Standalone entry with its own context; IsMain makes cleanup close the connections.
	/// </summary>
	public pwiz012( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Shares the caller's context and leaves its connections open after cleanup.
	/// </summary>
	public pwiz012( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( string aP0_DBMS ,
			     string aP1_DBHostName ,
			     string aP2_BDName ,
			     string aP3_DBUserName ,
			     string aP4_DBUserPassword ,
			     out bool aP5_isFalhaValidacoesBasicas ,
			     out string aP6_ConnectionState ,
			     out bool aP7_isCriaBase ,
			     out short aP8_ErrorCode ,
			     out string aP9_ErrorDsc )
	{
		this.AV13DBMS = aP0_DBMS;
		this.AV9DBHostName = aP1_DBHostName;
		this.AV18BDName = aP2_BDName;
		this.AV10DBUserName = aP3_DBUserName;
		this.AV11DBUserPassword = aP4_DBUserPassword;
		this.AV8isFalhaValidacoesBasicas = false ;
		this.AV14ConnectionState = "" ;
		this.AV19isCriaBase = false ;
		this.AV16ErrorCode = 0 ;
		this.AV15ErrorDsc = "" ;
		initialize();
		ExecutePrivate();
		aP5_isFalhaValidacoesBasicas=this.AV8isFalhaValidacoesBasicas;
		aP6_ConnectionState=this.AV14ConnectionState;
		aP7_isCriaBase=this.AV19isCriaBase;
		aP8_ErrorCode=this.AV16ErrorCode;
		aP9_ErrorDsc=this.AV15ErrorDsc;
	}

	/// <summary>
	/// Same as execute, with the error description returned instead of passed out through a
	/// parameter.
	/// </summary>
	public string executeUdp( string aP0_DBMS ,
				  string aP1_DBHostName ,
				  string aP2_BDName ,
				  string aP3_DBUserName ,
				  string aP4_DBUserPassword ,
				  out bool aP5_isFalhaValidacoesBasicas ,
				  out string aP6_ConnectionState ,
				  out bool aP7_isCriaBase ,
				  out short aP8_ErrorCode )
	{
		execute(aP0_DBMS, aP1_DBHostName, aP2_BDName, aP3_DBUserName, aP4_DBUserPassword, out aP5_isFalhaValidacoesBasicas, out aP6_ConnectionState, out aP7_isCriaBase, out aP8_ErrorCode, out aP9_ErrorDsc );
		return AV15ErrorDsc ;
	}

	/// <summary>
	/// Copies the inputs, resets the outputs and runs through SubmitImpl; the outputs are copied
	/// back from the fields once SubmitImpl returns.
	/// </summary>
	public void executeSubmit( string aP0_DBMS ,
				   string aP1_DBHostName ,
				   string aP2_BDName ,
				   string aP3_DBUserName ,
				   string aP4_DBUserPassword ,
				   out bool aP5_isFalhaValidacoesBasicas ,
				   out string aP6_ConnectionState ,
				   out bool aP7_isCriaBase ,
				   out short aP8_ErrorCode ,
				   out string aP9_ErrorDsc )
	{
		this.AV13DBMS = aP0_DBMS;
		this.AV9DBHostName = aP1_DBHostName;
		this.AV18BDName = aP2_BDName;
		this.AV10DBUserName = aP3_DBUserName;
		this.AV11DBUserPassword = aP4_DBUserPassword;
		this.AV8isFalhaValidacoesBasicas = false ;
		this.AV14ConnectionState = "" ;
		this.AV19isCriaBase = false ;
		this.AV16ErrorCode = 0 ;
		this.AV15ErrorDsc = "" ;
		SubmitImpl();
		aP5_isFalhaValidacoesBasicas=this.AV8isFalhaValidacoesBasicas;
		aP6_ConnectionState=this.AV14ConnectionState;
		aP7_isCriaBase=this.AV19isCriaBase;
		aP8_ErrorCode=this.AV16ErrorCode;
		aP9_ErrorDsc=this.AV15ErrorDsc;
	}

	protected override void ExecutePrivate( )
	{
		// ErrorCode is not reset here; execute and executeSubmit set it to 0 beforehand, and it
		// stays 0 on every path that does not assign it.
		AV15ErrorDsc = "" ;
		AV19isCriaBase = false ;
		AV8isFalhaValidacoesBasicas = false ;
		try
		{
			// RTrim before the emptiness test makes a value of blanks only count as missing; for
			// example, a host of "   " trims to "" and yields code 832.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9DBHostName)) )
			{
				AV16ErrorCode = 832;
				GXt_char1 = AV15ErrorDsc;
				new GeneXus.Programs.pcfe025(context).execute(  AV16ErrorCode,  0L, out GXt_char1) ;
				AV15ErrorDsc = GXt_char1;
				AV8isFalhaValidacoesBasicas = true;
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10DBUserName)) )
				{
					AV16ErrorCode = 833;
					GXt_char1 = AV15ErrorDsc;
					new GeneXus.Programs.pcfe025(context).execute(  AV16ErrorCode,  0L, out GXt_char1) ;
					AV15ErrorDsc = GXt_char1;
					AV8isFalhaValidacoesBasicas = true;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11DBUserPassword)) )
					{
						AV16ErrorCode = 834;
						GXt_char1 = AV15ErrorDsc;
						new GeneXus.Programs.pcfe025(context).execute(  AV16ErrorCode,  0L, out GXt_char1) ;
						AV15ErrorDsc = GXt_char1;
						AV8isFalhaValidacoesBasicas = true;
					}
					else
					{
						// An empty database name means only the server is checked, so the
						// connection is tried with an empty database name.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18BDName)) )
						{
							AV12MigrateDatabase.gxTpr_Banco = AV13DBMS;
							AV12MigrateDatabase.gxTpr_Servidor = AV9DBHostName;
							AV12MigrateDatabase.gxTpr_Nomebanco = "";
							AV12MigrateDatabase.gxTpr_Usuario = AV10DBUserName;
							AV12MigrateDatabase.gxTpr_Senha = AV11DBUserPassword;
							AV14ConnectionState = AV12MigrateDatabase.verificarconexaobd();
							AV14ConnectionState = StringUtil.Upper( AV14ConnectionState);
							// Upper lets "open" in any case count as success. On any other state,
							// the state text itself becomes the description with code 101, while
							// the basic-validation flag stays false.
							if ( StringUtil.StrCmp(AV14ConnectionState, "OPEN") == 0 )
							{
								AV8isFalhaValidacoesBasicas = false;
							}
							else
							{
								AV16ErrorCode = 101;
								AV15ErrorDsc = AV14ConnectionState;
							}
						}
						else
						{
							// A name that contains any character of this punctuation class, such
							// as "a@b", is rejected with code 835 before any connection is tried.
							if ( GxRegex.IsMatch(AV18BDName, "[!#$%&'()*+,-./:;?@[\\\\\\]`{|}~]") )
							{
								AV16ErrorCode = 835;
								GXt_char1 = AV15ErrorDsc;
								new GeneXus.Programs.pcfe025(context).execute(  AV16ErrorCode,  0L, out GXt_char1) ;
								AV15ErrorDsc = GXt_char1;
								AV8isFalhaValidacoesBasicas = true;
							}
							else
							{
								AV12MigrateDatabase.gxTpr_Banco = AV13DBMS;
								AV12MigrateDatabase.gxTpr_Servidor = AV9DBHostName;
								AV12MigrateDatabase.gxTpr_Nomebanco = AV18BDName;
								AV12MigrateDatabase.gxTpr_Usuario = AV10DBUserName;
								AV12MigrateDatabase.gxTpr_Senha = AV11DBUserPassword;
								AV14ConnectionState = AV12MigrateDatabase.getconnectionstring();
								// Here the connection state, not an error code, decides the
								// outcome. OPEN means the database is reachable, so isCriaBase
								// stays false; any other state sets isCriaBase to true and leaves
								// ErrorCode at 0.
								AV14ConnectionState = AV12MigrateDatabase.verificarconexaobd();
								AV14ConnectionState = StringUtil.Upper( AV14ConnectionState);
								if ( StringUtil.StrCmp(AV14ConnectionState, "OPEN") == 0 )
								{
									AV19isCriaBase = false;
								}
								else
								{
									AV19isCriaBase = true;
								}
							}
						}
					}
				}
			}
		}
		catch (System.Exception e)
		{
			// Builds "[PWIZ012] 101 - <text from pcfe025> [ <exception text> ]" in the same format
			// the other procedures use.
			AV16ErrorCode = 101;
			GXt_char1 = AV15ErrorDsc;
			new GeneXus.Programs.pcfe025(context).execute(  AV16ErrorCode,  0L, out GXt_char1) ;
			AV15ErrorDsc = GXt_char1;
			AV17AuxErrorDsc = e.ToString();
			AV15ErrorDsc = "["+StringUtil.Trim( AV21Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV15ErrorDsc)+" [ "+StringUtil.Trim( AV17AuxErrorDsc)+" ]";
		}
		cleanup();
	}

	/// <summary>
	/// Closes cursors, closes connections only for a standalone instance, and then calls ExitApp.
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
	/// Creates a new SdtMigrateDatabase on each call, so connection settings from an earlier run do
	/// not carry over.
	/// </summary>
	public override void initialize( )
	{
		AV14ConnectionState = "" ;
		AV15ErrorDsc = "" ;
		AV12MigrateDatabase = new SdtMigrateDatabase(context);
		GXt_char1 = "" ;
		AV17AuxErrorDsc = "" ;
		AV21Pgmname = "" ;
		AV21Pgmname = "PWIZ012";
		AV21Pgmname = "PWIZ012";
	}

	private short AV16ErrorCode ;
	private string GXt_char1 ;
	private string AV21Pgmname ;
	private bool AV8isFalhaValidacoesBasicas ;
	private bool AV19isCriaBase ;
	private string AV13DBMS ;
	private string AV9DBHostName ;
	private string AV18BDName ;
	private string AV10DBUserName ;
	private string AV11DBUserPassword ;
	private string AV14ConnectionState ;
	private string AV15ErrorDsc ;
	private string AV17AuxErrorDsc ;
	private SdtMigrateDatabase AV12MigrateDatabase ;
	private bool aP5_isFalhaValidacoesBasicas ;
	private string aP6_ConnectionState ;
	private bool aP7_isCriaBase ;
	private short aP8_ErrorCode ;
	private string aP9_ErrorDsc ;
}
}
