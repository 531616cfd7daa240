/*
 * Exposes two entry points that delegate to other procedures: gxep_get returns a date and time
 * produced by pnuc453, and gxep_remove runs pnuc454. Plain execute does no work beyond cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
public class pnuc197 : GXProcedure
{
	public pnuc197( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false );
	}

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

	public void gxep_get( out DateTime aP0_Now )
	{
		this.AV16Now = DateTime.MinValue ;
		initialize();
		// pnuc453 writes through GXt_dtime1, which is then copied into AV16Now before being handed
		// back.
		GXt_dtime1 = AV16Now ;
		new pnuc453(context ).execute(  out  GXt_dtime1) ;
		AV16Now = GXt_dtime1 ;
		ExecutePrivate();
		aP0_Now=this.AV16Now;
		cleanup();
	}

	public void gxep_remove( )
	{
		initialize();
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

	/// <summary>
	/// Resetting both fields here keeps a value from an earlier gxep_get call out of the next one.
	/// </summary>
	public override void initialize( )
	{
		AV16Now = (DateTime)(DateTime.MinValue) ;
		GXt_dtime1 = (DateTime)(DateTime.MinValue) ;
	}

	private DateTime AV16Now ;
	private DateTime GXt_dtime1 ;
}
}
