/*
 * Runs a procedure on one SdtSDTCBD001 value, either synchronously on the current context or
 * asynchronously on a new instance queued to the thread pool; both paths set the input before
 * initialize and executePrivate.
 */
namespace GeneXus.Programs {
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
public partial class pcbd001 : GXProcedure
{
	public pcbd001( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = (IGxDataStore) context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Reuses the caller's context, so IsMain is false.
	/// </summary>
	public pcbd001( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = (IGxDataStore) context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	public void execute( SdtSDTCBD001 aP0_SDTCBD001 )
	{
		this.AV10SDTCBD001 = aP0_SDTCBD001;
		initialize();
		executePrivate();
	}

	/// <summary>
	/// Uses a separate instance so the queued run keeps its own state; this call returns once the
	/// work is queued.
	/// </summary>
	public void executeSubmit( SdtSDTCBD001 aP0_SDTCBD001 )
	{
		pcbd001 objpcbd001;
		objpcbd001 = new pcbd001();
		objpcbd001.AV10SDTCBD001 = aP0_SDTCBD001;
		objpcbd001.context.SetSubmitInitialConfig(context);
		objpcbd001.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch)), objpcbd001);
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			pcbd001 stateInfoAsProc = (pcbd001)stateInfo ;
			stateInfoAsProc.executePrivate();
		}
		catch ( Exception e )
		{
			// Logs under "Design", then rethrows the original exception.
			GXUtil.SaveToEventLog( "Design", e);
			throw ;
		}
	}

}

}
