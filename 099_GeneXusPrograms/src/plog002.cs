/*
 * Forwards six values (a company id, an origin, an error code, a description, an object and a
 * type) to plog001, running it in the same context. execute stores the values in fields, calls the
 * empty initialize and then ExecutePrivate, which passes them on and then calls cleanup.
 * executeSubmit stores the same fields but goes through SubmitImpl instead of calling
 * ExecutePrivate itself. The no-argument constructor builds its own context and sets IsMain. The
 * other constructor shares the caller's context.
 */
using System;
using GX;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
public class plog002 : GXProcedure
{
	public plog002( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		// IsMain true makes cleanup close this context's connections, since this instance created
		// the context.
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}
	public plog002( IGxContext context )
	{
		this.context = context;
		// With a shared context, cleanup skips CloseConnections, so the caller's connections stay
		// open after this call.
		IsMain = false;
	}
	public void execute( string aP0_EmpRuc ,
			short aP1_LogOrigem ,
			short aP2_LogErrCodigo ,
			string aP3_LogErrDescricao ,
			string aP4_LogObj ,
			short aP5_LogTipo )
	{
		this.AV21EmpRuc = aP0_EmpRuc;
		this.AV14LogOrigem = aP1_LogOrigem;
		this.AV15LogErrCodigo = aP2_LogErrCodigo;
		this.AV16LogErrDescricao = aP3_LogErrDescricao;
		this.AV17LogObj = aP4_LogObj;
		this.AV19LogTipo = aP5_LogTipo;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( string aP0_EmpRuc ,
			short aP1_LogOrigem ,
			short aP2_LogErrCodigo ,
			string aP3_LogErrDescricao ,
			string aP4_LogObj ,
			short aP5_LogTipo )
	{
		this.AV21EmpRuc = aP0_EmpRuc;
		this.AV14LogOrigem = aP1_LogOrigem;
		this.AV15LogErrCodigo = aP2_LogErrCodigo;
		this.AV16LogErrDescricao = aP3_LogErrDescricao;
		this.AV17LogObj = aP4_LogObj;
		this.AV19LogTipo = aP5_LogTipo;
		SubmitImpl();
	}
	protected override void ExecutePrivate( )
	{
		// Forwards to plog001 with the company id and the error fields. The other positions get
		// fixed zeros and an empty string.
		new plog001(context ).execute(  0,  AV21EmpRuc,  0,  0,  "",  0,  0,  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
		// There is no try or finally here, so if plog001 throws, cleanup is not reached.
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

	private short AV14LogOrigem ;
	private short AV15LogErrCodigo ;
	private short AV19LogTipo ;
	private string AV21EmpRuc ;
	private string AV16LogErrDescricao ;
	private string AV17LogObj ;
}
}
