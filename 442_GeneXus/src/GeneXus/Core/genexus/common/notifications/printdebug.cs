/*
 * Writes a push-notification debug line. The message is prefixed with "GX Push Notifications - ",
 * shown as a status message when the config has a Debug entry, and always passed to the debug log
 * under a fixed logger name. It takes the PushConfig that loadconfig builds.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Core.genexus.common.notifications
{
public class printdebug : GXProcedure
{
	public printdebug( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	public printdebug( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( GXProperties aP0_PushConfig ,
                        String aP1_Message )
	{
		this.AV8PushConfig = aP0_PushConfig;
		this.AV11Message = aP1_Message;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( GXProperties aP0_PushConfig ,
                              String aP1_Message )
	{
		this.AV8PushConfig = aP0_PushConfig;
		this.AV11Message = aP1_Message;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// Any non-blank Debug value enables this, not only "true"; a config without the key counts
		// as disabled.
		AV9DebugEnabled = !String.IsNullOrEmpty(StringUtil.RTrim( AV8PushConfig.Get("Debug")));
		AV12LogMessageText = StringUtil.Format( "GX Push Notifications - %1", AV11Message, "", "", "", "", "", "", "", "");
		if ( AV9DebugEnabled )
		{
			context.StatusMessage( AV12LogMessageText);
		}
		// Logging happens whether or not debug is enabled; Debug controls only the status message.
		new SdtLog( context ).debug(  AV12LogMessageText, "GeneXus.Common.Notifications.OneSignal.OneSignalInterfaceRequest") ;
		this.cleanup();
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
		AV12LogMessageText = "";
	}

	private string AV11Message ;
	private string AV12LogMessageText ;
	private bool AV9DebugEnabled ;
	private GXProperties AV8PushConfig ;
}

}
