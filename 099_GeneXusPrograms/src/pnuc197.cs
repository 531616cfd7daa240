/*
 * Exposes two entry points that hand the work to other procedures: gxep_get returns a DateTime
 * through its out parameter, and gxep_remove runs pnuc454 with no arguments. execute and
 * executeSubmit do no work of their own beyond initialize and cleanup. Every path ends in cleanup,
 * which closes cursors, closes connections only when this instance made its own context, and then
 * exits.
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
public class pnuc197 : GXProcedure
{
	public pnuc197( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}
	/// <summary>
	/// Sharing the caller's context leaves IsMain false, so cleanup never closes that context's
	/// connections.
	/// </summary>
	public pnuc197( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}
	public void execute( )
	{
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( )
	{
		SubmitImpl();
	}
	protected override void ExecutePrivate( )
	{
		cleanup();
	}

	/// <summary>
	/// The value comes from pnuc453. ExecutePrivate already calls cleanup, so cleanup runs twice
	/// here.
	/// </summary>
	public void gxep_get( out DateTime aP0_Now )
	{
		/* 'GET' Routine */
		this.AV16Now = DateTime.MinValue ;
		initialize();
		/* GeneXus formulas. */
		GXt_dtime1 = AV16Now;
		new pnuc453(context ).execute( out  GXt_dtime1) ;
		AV16Now = GXt_dtime1;
		ExecutePrivate();
		aP0_Now=this.AV16Now;
		cleanup();
	}

	public void gxep_remove( )
	{
		/* 'REMOVE' Routine */
		initialize();
		/* GeneXus formulas. */
		new pnuc454(context ).execute() ;
		ExecutePrivate();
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
		AV16Now = DateTime.MinValue;
		GXt_dtime1 = DateTime.MinValue;
	}

	private DateTime AV16Now ;
	private DateTime GXt_dtime1 ;
}
}
