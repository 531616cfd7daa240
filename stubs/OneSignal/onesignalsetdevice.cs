using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Core.genexus.common.notifications.onesignal
{
	/// <summary>
	/// Stand-in for the OneSignal provider's device update (part 442's onesignal steps call it: code 3
	/// adds the device's groups or filter tags, 5 sets several filters, 6 removes them). The push
	/// service can't be had here, so no device is changed: it answers with an error message and no
	/// success, which its callers hand back as they are.
	/// </summary>
	public class onesignalsetdevice : GXProcedure
	{
		public onesignalsetdevice( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		public onesignalsetdevice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 short aP1_Operation ,
							 string aP2_DeviceToken ,
							 GXProperties aP3_Properties ,
							 GxSimpleCollection<string> aP4_Groups ,
							 out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
							 out bool aP6_Success )
		{
			this.AV8Operation = aP1_Operation;
			this.AV9DeviceToken = aP2_DeviceToken;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Success = false ;
			ExecutePrivate();
			aP5_Messages=this.AV10Messages;
			aP6_Success=this.AV11Success;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV10Messages,  1,  1,  StringUtil.Format( "Push service not available: device '%1' was not updated (operation %2).", StringUtil.Trim( AV9DeviceToken), StringUtil.Trim( StringUtil.Str( (decimal)(AV8Operation), 4, 0)), "", "", "", "", "", "", "")) ;
			AV11Success = false;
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

		private short AV8Operation ;
		private string AV9DeviceToken ;
		private bool AV11Success ;
		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
	}

}
