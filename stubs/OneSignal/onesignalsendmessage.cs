using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Core.genexus.common.notifications.onesignal
{
	/// <summary>
	/// Stand-in for the OneSignal provider's sending of a notification or an event (part 442's
	/// onesignal sendnotificationtargets and sendeventtargets call it). The push service can't be had
	/// here, so nothing is sent: it answers with an error message and no success, which its callers
	/// hand back as they are.
	/// </summary>
	public class onesignalsendmessage : GXProcedure
	{
		public onesignalsendmessage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		public onesignalsendmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 SdtNotification aP1_Notification ,
							 SdtEvent aP2_Event ,
							 bool aP3_IsEvent ,
							 string aP4_CustomJSONData ,
							 SdtTarget aP5_Target ,
							 SdtDelivery aP6_Delivery ,
							 out GXBaseCollection<SdtMessages_Message> aP7_Messages ,
							 out bool aP8_Success )
		{
			this.AV8IsEvent = aP3_IsEvent;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Success = false ;
			ExecutePrivate();
			aP7_Messages=this.AV9Messages;
			aP8_Success=this.AV10Success;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  1,  1,  (AV8IsEvent ? "Push service not available: the event was not sent." : "Push service not available: the notification was not sent.")) ;
			AV10Success = false;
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

		private bool AV8IsEvent ;
		private bool AV10Success ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
	}

}
