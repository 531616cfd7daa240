/*
 * Reads three configuration values through pnuc378 and turns each into a boolean flag that is true
 * only when the value equals "Sim". execute and executeSubmit reset the five result fields, run
 * the work, and copy the fields into their out parameters. executeUdp instead returns the error
 * description as its result. ExecutePrivate catches any exception and turns it into error code 101
 * with a prefixed message, and cleanup runs after either path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
/// <summary>
/// Reads the DorraVia, DorraViaWeb and DorraViaFirma values under the local-machine key and sets each
/// module flag only when the value is exactly "Sim".
/// </summary>
public class pwiz011 : GeneXus.Procedure.GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup closes
	/// the connections this instance opened.
	/// </summary>
	public pwiz011( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Used when another program calls this one: it shares the caller's context and leaves IsMain
	/// false, so cleanup keeps the caller's connections open.
	/// </summary>
	public pwiz011( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( out bool aP0_ModuloDorraVia ,
			     out bool aP1_ModuloWeb ,
			     out bool aP2_ModuloFirma ,
			     out short aP3_ErrorCode ,
			     out string aP4_ErrorDsc )
	{
		this.AV12ModuloDorraVia = false ;
		this.AV14ModuloWeb = false ;
		this.AV15ModuloFirma = false ;
		this.AV10ErrorCode = 0 ;
		this.AV11ErrorDsc = "" ;
		initialize();
		ExecutePrivate();
		aP0_ModuloDorraVia=this.AV12ModuloDorraVia;
		aP1_ModuloWeb=this.AV14ModuloWeb;
		aP2_ModuloFirma=this.AV15ModuloFirma;
		aP3_ErrorCode=this.AV10ErrorCode;
		aP4_ErrorDsc=this.AV11ErrorDsc;
	}

	/// <summary>
	/// Does the same work as execute, but the error description comes back as the return value; its
	/// out slot is the private field aP4_ErrorDsc.
	/// </summary>
	public string executeUdp( out bool aP0_ModuloDorraVia ,
				  out bool aP1_ModuloWeb ,
				  out bool aP2_ModuloFirma ,
				  out short aP3_ErrorCode )
	{
		execute(out aP0_ModuloDorraVia, out aP1_ModuloWeb, out aP2_ModuloFirma, out aP3_ErrorCode, out aP4_ErrorDsc );
		return AV11ErrorDsc ;
	}

	/// <summary>
	/// Resets the result fields and hands the run to SubmitImpl; the out parameters receive
	/// whatever the fields hold when SubmitImpl returns.
	/// </summary>
	public void executeSubmit( out bool aP0_ModuloDorraVia ,
				   out bool aP1_ModuloWeb ,
				   out bool aP2_ModuloFirma ,
				   out short aP3_ErrorCode ,
				   out string aP4_ErrorDsc )
	{
		this.AV12ModuloDorraVia = false ;
		this.AV14ModuloWeb = false ;
		this.AV15ModuloFirma = false ;
		this.AV10ErrorCode = 0 ;
		this.AV11ErrorDsc = "" ;
		SubmitImpl();
		aP0_ModuloDorraVia=this.AV12ModuloDorraVia;
		aP1_ModuloWeb=this.AV14ModuloWeb;
		aP2_ModuloFirma=this.AV15ModuloFirma;
		aP3_ErrorCode=this.AV10ErrorCode;
		aP4_ErrorDsc=this.AV11ErrorDsc;
	}

	protected override void ExecutePrivate( )
	{
		try
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			AV12ModuloDorraVia = false;
			AV14ModuloWeb = false;
			AV15ModuloFirma = false;
			AV8SubKey = "Software\\Migrate\\DorraVia";
			// Cleared before every lookup so that a value left over from the previous read cannot
			// set the next flag.
			AV13ValorRegistro = "";
			// Each lookup passes the hive name, this subkey and one value name; pnuc378 writes the
			// value into AV13ValorRegistro by reference, together with an error code and
			// description.
			new GeneXus.Programs.pnuc378(context).execute(  true,  "LocalMachine",  AV8SubKey,  "DorraVia", ref  AV13ValorRegistro, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			// Any other value, including an empty string, leaves the flag at false.
			if ( StringUtil.StrCmp(AV13ValorRegistro, "Sim") == 0 )
			{
				AV12ModuloDorraVia = true;
			}
			AV13ValorRegistro = "";
			// Each call overwrites the error code and description, so the ones returned to the
			// caller come from the last lookup.
			new GeneXus.Programs.pnuc378(context).execute(  true,  "LocalMachine",  AV8SubKey,  "DorraViaWeb", ref  AV13ValorRegistro, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			if ( StringUtil.StrCmp(AV13ValorRegistro, "Sim") == 0 )
			{
				AV14ModuloWeb = true;
			}
			AV13ValorRegistro = "";
			new GeneXus.Programs.pnuc378(context).execute(  true,  "LocalMachine",  AV8SubKey,  "DorraViaFirma", ref  AV13ValorRegistro, out  AV10ErrorCode, out  AV11ErrorDsc) ;
			if ( StringUtil.StrCmp(AV13ValorRegistro, "Sim") == 0 )
			{
				AV15ModuloFirma = true;
			}
		}
		catch (System.Exception e)
		{
			// Example: an exception yields "[PWIZ011] 101 - <text from pcfe025> [ <exception text>
			// ]"; Str with length 3 and no decimals formats the code before it is trimmed.
			AV10ErrorCode = 101;
			GXt_char1 = AV11ErrorDsc;
			// pcfe025 fills GXt_char1 with the description for the code; it is copied into
			// AV11ErrorDsc and then wrapped by the line below.
			new GeneXus.Programs.pcfe025(context).execute(  AV10ErrorCode,  0L, out GXt_char1) ;
			AV11ErrorDsc = GXt_char1;
			AV16AuxErrorDsc = e.ToString();
			AV11ErrorDsc = "["+StringUtil.Trim( AV17Pgmname)+"] "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0))+" - "+StringUtil.Trim( AV11ErrorDsc)+" [ "+StringUtil.Trim( AV16AuxErrorDsc)+" ]";
		}
		cleanup();
	}

	/// <summary>
	/// Closes cursors, closes connections only when this instance created its own context, and then
	/// calls ExitApp.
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
	/// Resets the working strings and sets the program name that prefixes error messages.
	/// </summary>
	public override void initialize( )
	{
		AV11ErrorDsc = "" ;
		AV8SubKey = "" ;
		AV13ValorRegistro = "" ;
		GXt_char1 = "" ;
		AV16AuxErrorDsc = "" ;
		AV17Pgmname = "" ;
		AV17Pgmname = "PWIZ011";
		AV17Pgmname = "PWIZ011";
	}

	private short AV10ErrorCode ;
	private string GXt_char1 ;
	private string AV17Pgmname ;
	private bool AV12ModuloDorraVia ;
	private bool AV14ModuloWeb ;
	private bool AV15ModuloFirma ;
	private string AV11ErrorDsc ;
	private string AV8SubKey ;
	private string AV13ValorRegistro ;
	private string AV16AuxErrorDsc ;
	private bool aP0_ModuloDorraVia ;
	private bool aP1_ModuloWeb ;
	private bool aP2_ModuloFirma ;
	private short aP3_ErrorCode ;
	private string aP4_ErrorDsc ;
}
}
