/*
 * Builds a spreadsheet file name from a fixed report title, a date, a company RUC and a company
 * code, and returns it through an out parameter. execute seeds the output as empty, ExecutePrivate
 * assembles the name piece by piece, and executeUdp returns it as a value. No data store is read
 * or written.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
public class pnom018 : GXProcedure
{
	public pnom018( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false );
	}

	public pnom018( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( long aP0_EmpCodigo ,
                        string aP1_EmpRuc ,
                        DateTime aP2_Date ,
                        out string aP3_Filename )
	{
		this.AV9EmpCodigo = aP0_EmpCodigo;
		this.AV10EmpRuc = aP1_EmpRuc;
		this.AV8Date = aP2_Date;
		this.AV11Filename = "" ;
		initialize();
		ExecutePrivate();
		aP3_Filename=this.AV11Filename;
	}

	public string executeUdp( long aP0_EmpCodigo ,
                             string aP1_EmpRuc ,
                             DateTime aP2_Date )
	{
		execute(aP0_EmpCodigo, aP1_EmpRuc, aP2_Date, out aP3_Filename);
		return AV11Filename ;
	}

	public void executeSubmit( long aP0_EmpCodigo ,
                              string aP1_EmpRuc ,
                              DateTime aP2_Date ,
                              out string aP3_Filename )
	{
		this.AV9EmpCodigo = aP0_EmpCodigo;
		this.AV10EmpRuc = aP1_EmpRuc;
		this.AV8Date = aP2_Date;
		this.AV11Filename = "" ;
		SubmitImpl();
		aP3_Filename=this.AV11Filename;
	}

	protected override void ExecutePrivate( )
	{
		AV11Filename = "Informe de cierre parcial de operaciones ";
		// Lowercasing and replacing spaces turns the title into words joined by underscores. The
		// trailing space becomes a trailing underscore, so the day follows it directly.
		AV11Filename = StringUtil.StringReplace( StringUtil.Lower( AV11Filename), " ", "_");
		// Each part is trimmed with no zero padding: day 5 and month 3 give "5_3_" followed by the
		// year, not "05_03_".
		AV11Filename = AV11Filename + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8Date)), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8Date)), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8Date)), 10, 0));
		// The RUC is appended exactly as given, with no trimming; an empty RUC leaves two
		// underscores side by side.
		AV11Filename = AV11Filename + "_" + AV10EmpRuc;
		// The company code is rendered with no leading zeros, so code 42 appends "_42".
		AV11Filename = AV11Filename + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0));
		AV11Filename = AV11Filename + ".xlsx";
		cleanup();
	}

	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	public override void initialize( )
	{
		AV11Filename = "" ;
	}

	private long AV9EmpCodigo ;
	private string AV10EmpRuc ;
	private DateTime AV8Date ;
	private string AV11Filename ;
	private string aP3_Filename ;
}
}
