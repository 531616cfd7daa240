/*
 * Forwards a setup request with twelve inputs to the apwiz018 program and returns its success
 * flag, error code and description. apwiz018 is loaded and called by name through the GeneXus
 * class loader. The inputs and the three initial output values travel in one object array of 15
 * slots, and after the call slots 12 to 14 are read back into the output fields. Both constructors
 * fetch the Logs and Default data stores from the context, and cleanup closes connections only for
 * a standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public class pwiz018 : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Standalone entry: creates its own context, so IsMain makes cleanup close its connections.
	/// </summary>
	public pwiz018( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	/// <summary>
	/// Runs inside the caller's context and leaves the caller's connections open.
	/// </summary>
	public pwiz018( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	public void execute( bool aP0_isModuloDorraVia ,
			     bool aP1_isModuloFirma ,
			     bool aP2_isModuloWeb ,
			     bool aP3_ParmCriarNovaBD ,
			     string aP4_VDServerName ,
			     short aP5_ParWebTipo ,
			     short aP6_ProtocoloWS ,
			     string aP7_DBMS ,
			     string aP8_DBHostName ,
			     string aP9_DBName ,
			     string aP10_DBUserName ,
			     string aP11_DBUserPassword ,
			     out bool aP12_Sucesso ,
			     out short aP13_ErrorCode ,
			     out string aP14_ErrorDsc )
	{
		this.AV2isModuloDorraVia = aP0_isModuloDorraVia;
		this.AV3isModuloFirma = aP1_isModuloFirma;
		this.AV4isModuloWeb = aP2_isModuloWeb;
		this.AV5ParmCriarNovaBD = aP3_ParmCriarNovaBD;
		this.AV6VDServerName = aP4_VDServerName;
		this.AV7ParWebTipo = aP5_ParWebTipo;
		this.AV8ProtocoloWS = aP6_ProtocoloWS;
		this.AV9DBMS = aP7_DBMS;
		this.AV10DBHostName = aP8_DBHostName;
		this.AV11DBName = aP9_DBName;
		this.AV12DBUserName = aP10_DBUserName;
		this.AV13DBUserPassword = aP11_DBUserPassword;
		this.AV14Sucesso = false ;
		this.AV15ErrorCode = 0 ;
		this.AV16ErrorDsc = "" ;
		initialize();
		ExecutePrivate();
		aP12_Sucesso=this.AV14Sucesso;
		aP13_ErrorCode=this.AV15ErrorCode;
		aP14_ErrorDsc=this.AV16ErrorDsc;
	}

	/// <summary>
	/// Same as execute, with the error description returned as the result.
	/// </summary>
	public string executeUdp( bool aP0_isModuloDorraVia ,
				  bool aP1_isModuloFirma ,
				  bool aP2_isModuloWeb ,
				  bool aP3_ParmCriarNovaBD ,
				  string aP4_VDServerName ,
				  short aP5_ParWebTipo ,
				  short aP6_ProtocoloWS ,
				  string aP7_DBMS ,
				  string aP8_DBHostName ,
				  string aP9_DBName ,
				  string aP10_DBUserName ,
				  string aP11_DBUserPassword ,
				  out bool aP12_Sucesso ,
				  out short aP13_ErrorCode )
	{
		execute(aP0_isModuloDorraVia, aP1_isModuloFirma, aP2_isModuloWeb, aP3_ParmCriarNovaBD, aP4_VDServerName, aP5_ParWebTipo, aP6_ProtocoloWS, aP7_DBMS, aP8_DBHostName, aP9_DBName, aP10_DBUserName, aP11_DBUserPassword, out aP12_Sucesso, out aP13_ErrorCode, out aP14_ErrorDsc );
		return AV16ErrorDsc ;
	}

	/// <summary>
	/// Copies the twelve inputs, resets the outputs and runs through SubmitImpl, then copies the
	/// output fields into the out parameters.
	/// </summary>
	public void executeSubmit( bool aP0_isModuloDorraVia ,
				   bool aP1_isModuloFirma ,
				   bool aP2_isModuloWeb ,
				   bool aP3_ParmCriarNovaBD ,
				   string aP4_VDServerName ,
				   short aP5_ParWebTipo ,
				   short aP6_ProtocoloWS ,
				   string aP7_DBMS ,
				   string aP8_DBHostName ,
				   string aP9_DBName ,
				   string aP10_DBUserName ,
				   string aP11_DBUserPassword ,
				   out bool aP12_Sucesso ,
				   out short aP13_ErrorCode ,
				   out string aP14_ErrorDsc )
	{
		this.AV2isModuloDorraVia = aP0_isModuloDorraVia;
		this.AV3isModuloFirma = aP1_isModuloFirma;
		this.AV4isModuloWeb = aP2_isModuloWeb;
		this.AV5ParmCriarNovaBD = aP3_ParmCriarNovaBD;
		this.AV6VDServerName = aP4_VDServerName;
		this.AV7ParWebTipo = aP5_ParWebTipo;
		this.AV8ProtocoloWS = aP6_ProtocoloWS;
		this.AV9DBMS = aP7_DBMS;
		this.AV10DBHostName = aP8_DBHostName;
		this.AV11DBName = aP9_DBName;
		this.AV12DBUserName = aP10_DBUserName;
		this.AV13DBUserPassword = aP11_DBUserPassword;
		this.AV14Sucesso = false ;
		this.AV15ErrorCode = 0 ;
		this.AV16ErrorDsc = "" ;
		SubmitImpl();
		aP12_Sucesso=this.AV14Sucesso;
		aP13_ErrorCode=this.AV15ErrorCode;
		aP14_ErrorDsc=this.AV16ErrorDsc;
	}

	protected override void ExecutePrivate( )
	{
		// Slot order must match the parameter order of apwiz018's execute. Inputs fill slots 0 to
		// 11, and the current Sucesso, ErrorCode and ErrorDsc fill slots 12 to 14 so the callee's
		// out values can come back through them.
		args = new object[]{AV2isModuloDorraVia, AV3isModuloFirma, AV4isModuloWeb, AV5ParmCriarNovaBD, AV6VDServerName, AV7ParWebTipo, AV8ProtocoloWS, AV9DBMS, AV10DBHostName, AV11DBName, AV12DBUserName, AV13DBUserPassword, AV14Sucesso, AV15ErrorCode, AV16ErrorDsc} ;
		// Resolves apwiz018 in the GeneXus.Programs namespace, constructs it with this context and
		// calls its execute method with the array.
		GeneXus.Metadata.ClassLoader.Execute("apwiz018","GeneXus.Programs","apwiz018", new Object[] {context}, "execute", args);
		// Results are copied only when the array still has 15 elements; otherwise the outputs keep
		// false, 0 and "". Slot 13 must hold a boxed short, because the C# cast to short fails on
		// any other boxed type.
		if (args != null && args.Length == 15)
		{
			AV14Sucesso = (bool)(args[12]) ;
			AV15ErrorCode = (short)(args[13]) ;
			AV16ErrorDsc = (string)(args[14]) ;
		}
		cleanup();
	}

	/// <summary>
	/// Closes cursors, and for a standalone instance only, the context's connections; this cleanup
	/// does not call ExitApp.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	/// <summary>
	/// Only the description field is reset here; execute and executeSubmit set the other fields
	/// from their arguments.
	/// </summary>
	public override void initialize( )
	{
		AV16ErrorDsc = "" ;
	}

	private short AV7ParWebTipo ;
	private short AV8ProtocoloWS ;
	private short AV15ErrorCode ;
	private bool AV2isModuloDorraVia ;
	private bool AV3isModuloFirma ;
	private bool AV4isModuloWeb ;
	private bool AV5ParmCriarNovaBD ;
	private bool AV14Sucesso ;
	private string AV6VDServerName ;
	private string AV9DBMS ;
	private string AV10DBHostName ;
	private string AV11DBName ;
	private string AV12DBUserName ;
	private string AV13DBUserPassword ;
	private string AV16ErrorDsc ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private object[] args ;
	private bool aP12_Sucesso ;
	private short aP13_ErrorCode ;
	private string aP14_ErrorDsc ;
}
}
