/*
 * Collects four facts about the running process and returns them as out parameters: the managed
 * thread id, the machine name, the working set size and the current web session id. execute resets
 * the fields to 0 or "", runs initialize and ExecutePrivate, then copies the fields to the outs.
 * executeUdp wraps execute and returns the session id as its result, with the other three still
 * passed out. executeSubmit resets and copies in the same way around SubmitImpl. Constructors
 * either own a new context (IsMain) or share the caller's.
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
public class pnuc055 : GXProcedure
{
	public pnuc055( )
	{
		context = new GeneXus.Application.GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}
	public pnuc055( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}
	public void execute( out long aP0_ThreadId ,
			out string aP1_MachineName ,
			out long aP2_MemoriaFisica ,
			out string aP3_SessionId )
	{
		// Resetting first means a probe that throws leaves 0 or "" rather than a value left from
		// an earlier call on the same instance.
		this.AV14ThreadId = 0 ;
		this.AV15MachineName = "" ;
		this.AV16MemoriaFisica = 0 ;
		this.AV17SessionId = "" ;
		initialize();
		ExecutePrivate();
		aP0_ThreadId=this.AV14ThreadId;
		aP1_MachineName=this.AV15MachineName;
		aP2_MemoriaFisica=this.AV16MemoriaFisica;
		aP3_SessionId=this.AV17SessionId;
	}

	public string executeUdp( out long aP0_ThreadId ,
			out string aP1_MachineName ,
			out long aP2_MemoriaFisica )
	{
		// The fourth out goes into the private field aP3_SessionId. The caller gets the same
		// string through AV17SessionId.
		execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
		return AV17SessionId ;
	}

	public void executeSubmit( out long aP0_ThreadId ,
			out string aP1_MachineName ,
			out long aP2_MemoriaFisica ,
			out string aP3_SessionId )
	{
		this.AV14ThreadId = 0 ;
		this.AV15MachineName = "" ;
		this.AV16MemoriaFisica = 0 ;
		this.AV17SessionId = "" ;
		SubmitImpl();
		aP0_ThreadId=this.AV14ThreadId;
		aP1_MachineName=this.AV15MachineName;
		aP2_MemoriaFisica=this.AV16MemoriaFisica;
		aP3_SessionId=this.AV17SessionId;
	}
	/// <summary>
	/// Each probe is wrapped on its own, so one failure leaves only that output at its default (0
	/// or "") while the rest are still filled. Outside a web request, HttpContext.Current is null,
	/// so the session id stays "".
	/// </summary>
	protected override void ExecutePrivate( )
	{
		try
		{
			AV14ThreadId = (long)(System.Threading.Thread.CurrentThread.ManagedThreadId);
		}
		catch ( Exception e )
		{
		}
		try
		{
			AV15MachineName = System.Environment.MachineName;
		}
		catch ( Exception e )
		{
		}
		try
		{
			// WorkingSet is the process's working set in bytes, not the machine's physical memory.
			AV16MemoriaFisica = System.Environment.WorkingSet;
		}
		catch ( Exception e )
		{
		}
		try
		{
			// Session can also be null even inside a request, for example when session state is
			// not available. The NullReferenceException that follows is caught below.
			AV17SessionId = System.Web.HttpContext.Current.Session.SessionID;
		}
		catch ( Exception e )
		{
		}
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
		// This reset covers only the strings. The numeric fields rely on the zeroing done in
		// execute.
		AV15MachineName = "";
		AV17SessionId = "";
	}

	private long AV14ThreadId ;
	private long AV16MemoriaFisica ;
	private string AV15MachineName ;
	private string AV17SessionId ;
	private long aP0_ThreadId ;
	private string aP1_MachineName ;
	private long aP2_MemoriaFisica ;
	private string aP3_SessionId ;
}
}
