/*
 * Forwards one log entry to plog001, passing empty strings and zeros for the arguments that
 * plog001 takes but this procedure does not. execute and executeSubmit both copy the six arguments
 * into fields that ExecutePrivate later reads. execute runs the call at once, while executeSubmit
 * hands it to SubmitImpl.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// plog004
/// </summary>
public class plog004 : GXProcedure
{
	#region Constructors

	/// <summary>
	/// Builds its own context and marks itself as main, so cleanup closes the connections it
	/// opened.
	/// </summary>
	public plog004()
	   : base()
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Shares the caller's context, and IsMain stays false so the caller's connections stay open
	/// after cleanup.
	/// </summary>
	public plog004(IGxContext context)
	{
		this.context = context;
		IsMain = false;
	}
	#endregion

	#region Service Methods

	public void execute( long aP0_EmpCodigo ,
					  short aP1_LogOrigem ,
					  short aP2_LogErrCodigo ,
					  String aP3_LogErrDescricao ,
					  String aP4_LogObj ,
					  short aP5_LogTipo )
	{
		this.AV20EmpCodigo = aP0_EmpCodigo;
		this.AV14LogOrigem = aP1_LogOrigem;
		this.AV15LogErrCodigo = aP2_LogErrCodigo;
		this.AV16LogErrDescricao = aP3_LogErrDescricao;
		this.AV17LogObj = aP4_LogObj;
		this.AV19LogTipo = aP5_LogTipo;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( long aP0_EmpCodigo ,
							   short aP1_LogOrigem ,
							   short aP2_LogErrCodigo ,
							   String aP3_LogErrDescricao ,
							   String aP4_LogObj ,
							   short aP5_LogTipo )
	{
		this.AV20EmpCodigo = aP0_EmpCodigo;
		this.AV14LogOrigem = aP1_LogOrigem;
		this.AV15LogErrCodigo = aP2_LogErrCodigo;
		this.AV16LogErrDescricao = aP3_LogErrDescricao;
		this.AV17LogObj = aP4_LogObj;
		this.AV19LogTipo = aP5_LogTipo;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// Arguments two to seven of plog001 are filled as "", 0, 0, "", 0, 0; the six stored
		// fields go in the first and last six positions.
		new plog001(context ).execute(  AV20EmpCodigo,  "",  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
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
	}

	#endregion

	private short AV14LogOrigem ;
	private short AV15LogErrCodigo ;
	private short AV19LogTipo ;
	private long AV20EmpCodigo ;
	private string AV16LogErrDescricao ;
	private string AV17LogObj ;
}

}
