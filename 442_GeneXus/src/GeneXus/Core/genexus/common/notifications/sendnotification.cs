/*
 * Sends a notification to one device. It checks the token and the notification text, wraps the
 * trimmed token in a one-device target, and passes the rest unchanged to sendnotificationtargets.
 * That call's messages and success flag become the outputs. Each rejected input adds one message
 * and leaves Success false. execute runs initialize before ExecutePrivate so the target objects
 * exist, while executeSubmit hands off to SubmitImpl instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common.notifications
{
	public class sendnotification : GXProcedure
	{
		/// <summary>
		/// Owns a new context and its connections, which cleanup closes.
		/// </summary>
		public sendnotification( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Uses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public sendnotification( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           SdtNotification aP2_NotificationMessage ,
                           SdtDelivery aP3_Delivery ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out bool aP5_Success )
		{
			this.AV18Configuration = aP0_Configuration;
			this.AV22DeviceToken = aP1_DeviceToken;
			this.AV11NotificationMessage = aP2_NotificationMessage;
			this.AV16Delivery = aP3_Delivery;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Success = false ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_Success=this.AV10Success;
		}

		/// <summary>
		/// Returns success; the out flag is written to the aP5_Success field.
		/// </summary>
		public bool executeUdp( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              SdtNotification aP2_NotificationMessage ,
                              SdtDelivery aP3_Delivery ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_Configuration, aP1_DeviceToken, aP2_NotificationMessage, aP3_Delivery, out aP4_Messages, out aP5_Success);
			return AV10Success ;
		}

		public void executeSubmit( SdtConfiguration aP0_Configuration ,
                                 string aP1_DeviceToken ,
                                 SdtNotification aP2_NotificationMessage ,
                                 SdtDelivery aP3_Delivery ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out bool aP5_Success )
		{
			this.AV18Configuration = aP0_Configuration;
			this.AV22DeviceToken = aP1_DeviceToken;
			this.AV11NotificationMessage = aP2_NotificationMessage;
			this.AV16Delivery = aP3_Delivery;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Success = false ;
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_Success=this.AV10Success;
		}

		protected override void ExecutePrivate( )
		{
			// The token is checked first, and a token of only spaces counts as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22DeviceToken)) )
			{
				new addmessage(context ).execute( AV9Messages, 2, 1, "Device Token cannot be empty.") ;
				this.cleanup();
				if (true) return;
			}
			else
			{
				// Rejected only when the default text is blank and there are no localized texts,
				// so a blank default with one localized entry still goes on. This check runs
				// before any config loading, so a text error reaches the caller without the
				// provider being called.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11NotificationMessage.gxTpr_Text.gxTpr_Defaulttext)) && ( AV11NotificationMessage.gxTpr_Text.gxTpr_Localized.Count == 0 ) )
				{
					new addmessage(context ).execute( AV9Messages, 4, 1, "Notification Default Text cannot be empty.") ;
					this.cleanup();
					if (true) return;
				}
				else
				{
					// Target type 2 with one device entry holding the trimmed token, so " abc "
					// becomes "abc".
					AV14notificationTarget.gxTpr_Targettype = 2;
					AV15NotiifcationTargetItem = new SdtTarget_Device(context);
					AV15NotiifcationTargetItem.gxTpr_Devicetoken = StringUtil.Trim( AV22DeviceToken);
					AV14notificationTarget.gxTpr_Devices.Add(AV15NotiifcationTargetItem, 0);
					// The nested call's outputs overwrite Messages and Success; because it shares
					// this context, its cleanup does not close connections.
					new sendnotificationtargets(context ).execute( AV18Configuration, AV14notificationTarget, AV11NotificationMessage, AV16Delivery, out  AV9Messages, out  AV10Success) ;
					this.cleanup();
				}
			}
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
		/// Replaces the message collection execute just created and builds new target objects, so
		/// one run's device entry does not carry into the next.
		/// </summary>
		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV14notificationTarget = new SdtTarget(context);
			AV15NotiifcationTargetItem = new SdtTarget_Device(context);
		}

		private string AV22DeviceToken ;
		private bool AV10Success ;
		private SdtConfiguration AV18Configuration ;
		private SdtNotification AV11NotificationMessage ;
		private SdtDelivery AV16Delivery ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private SdtTarget AV14notificationTarget ;
		private SdtTarget_Device AV15NotiifcationTargetItem ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private bool aP5_Success ;
	}

}
