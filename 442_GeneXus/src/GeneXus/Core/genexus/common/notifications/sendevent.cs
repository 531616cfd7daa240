/*
 * Sends a push event to one device. It wraps the device token in a device-type target and hands
 * everything to sendeventtargets, whose messages and success flag become this procedure's outputs.
 * execute and executeSubmit store the inputs in fields and reset Success to false. execute then
 * runs initialize before ExecutePrivate, so the target objects exist when ExecutePrivate fills
 * them. A blank token stops the run with one message and Success still false.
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
	public class sendevent : GXProcedure
	{
		/// <summary>
		/// Stand-alone use: builds and owns a new context, so cleanup will also close its
		/// connections.
		/// </summary>
		public sendevent( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public sendevent( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           SdtEvent aP2_NotificationEvent ,
                           SdtDelivery aP3_Delivery ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out bool aP5_Success )
		{
			this.AV18Configuration = aP0_Configuration;
			this.AV23DeviceToken = aP1_DeviceToken;
			this.AV13NotificationEvent = aP2_NotificationEvent;
			this.AV16Delivery = aP3_Delivery;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Success = false ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV9Messages;
			aP5_Success=this.AV10Success;
		}

		/// <summary>
		/// Same as execute but returns the success flag; the out success value goes into the
		/// aP5_Success field and is not used again.
		/// </summary>
		public bool executeUdp( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              SdtEvent aP2_NotificationEvent ,
                              SdtDelivery aP3_Delivery ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_Configuration, aP1_DeviceToken, aP2_NotificationEvent, aP3_Delivery, out aP4_Messages, out aP5_Success);
			return AV10Success ;
		}

		public void executeSubmit( SdtConfiguration aP0_Configuration ,
                                 string aP1_DeviceToken ,
                                 SdtEvent aP2_NotificationEvent ,
                                 SdtDelivery aP3_Delivery ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out bool aP5_Success )
		{
			this.AV18Configuration = aP0_Configuration;
			this.AV23DeviceToken = aP1_DeviceToken;
			this.AV13NotificationEvent = aP2_NotificationEvent;
			this.AV16Delivery = aP3_Delivery;
			this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV10Success = false ;
			SubmitImpl();
			aP4_Messages=this.AV9Messages;
			aP5_Success=this.AV10Success;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes a token of only spaces count as empty, so "   " becomes "" and takes
			// this branch.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23DeviceToken)) )
			{
				new addmessage(context ).execute( AV9Messages, 2, 1, "DeviceToken cannot be empty.") ;
				this.cleanup();
				if (true) return;
			}
			else
			{
				// Target type 2 with a single device entry; the token is fully trimmed, so "  abc
				// " is sent as "abc".
				AV14notificationTarget.gxTpr_Targettype = 2;
				AV15NotiifcationTargetItem = new SdtTarget_Device(context);
				AV15NotiifcationTargetItem.gxTpr_Devicetoken = StringUtil.Trim( AV23DeviceToken);
				AV14notificationTarget.gxTpr_Devices.Add(AV15NotiifcationTargetItem, 0);
				// The nested call gets this context, so its own cleanup leaves connections open;
				// its Messages and Success overwrite the local ones.
				new sendeventtargets(context ).execute( AV18Configuration, AV14notificationTarget, AV13NotificationEvent, AV16Delivery, out  AV9Messages, out  AV10Success) ;
				this.cleanup();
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
		/// Recreates the message collection, replacing the one execute just assigned, and builds
		/// fresh target objects for each run.
		/// </summary>
		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV14notificationTarget = new SdtTarget(context);
			AV15NotiifcationTargetItem = new SdtTarget_Device(context);
		}

		private string AV23DeviceToken ;
		private bool AV10Success ;
		private SdtConfiguration AV18Configuration ;
		private SdtEvent AV13NotificationEvent ;
		private SdtDelivery AV16Delivery ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private SdtTarget AV14notificationTarget ;
		private SdtTarget_Device AV15NotiifcationTargetItem ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private bool aP5_Success ;
	}

}
