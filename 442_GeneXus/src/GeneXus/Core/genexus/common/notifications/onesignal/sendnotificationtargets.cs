/*
 * Sends a notification message to a target. It calls onesignalsendmessage with the provider
 * configuration, the caller's notification, a freshly created empty event, the flag set to false,
 * the custom JSON string, the target and the delivery settings. It mirrors sendeventtargets, which
 * swaps which of the notification and event is filled and passes true. Inputs are stored in
 * fields, ExecutePrivate delegates and runs cleanup, and the messages and success flag from the
 * delegated call are returned.
 */
using GeneXus.Cache;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Mail;
namespace GeneXus.Core.genexus.common.notifications.onesignal
{
	public class sendnotificationtargets : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds and owns its own context with the data stores loaded. IsMain set
		/// to true makes cleanup close the connections.
		/// </summary>
		public sendnotificationtargets( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: reuses the caller's context. Its connections stay open after cleanup.
		/// </summary>
		public sendnotificationtargets( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 SdtTarget aP1_Target ,
							 SdtNotification aP2_NotificationMessage ,
							 string aP3_CustomJSONData ,
							 SdtDelivery aP4_Delivery ,
							 out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
							 out bool aP6_Success )
		{
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV18Target = aP1_Target;
			this.AV13NotificationMessage = aP2_NotificationMessage;
			// The custom JSON string is kept exactly as given and passed through to the delegate.
			// This procedure does no parsing or trimming.
			this.AV20CustomJSONData = aP3_CustomJSONData;
			this.AV9Delivery = aP4_Delivery;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17Success = false ;
			// initialize has to come first because it creates the empty event that fills the event
			// argument. It also replaces the message collection created just above.
			initialize();
			ExecutePrivate();
			aP5_Messages=this.AV11Messages;
			aP6_Success=this.AV17Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								SdtTarget aP1_Target ,
								SdtNotification aP2_NotificationMessage ,
								string aP3_CustomJSONData ,
								SdtDelivery aP4_Delivery ,
								out GXBaseCollection<SdtMessages_Message> aP5_Messages )
		{
			// aP6_Success is the class field that only fills the out slot. The value is read from
			// AV17Success.
			execute(aP0_ProviderConfig, aP1_Target, aP2_NotificationMessage, aP3_CustomJSONData, aP4_Delivery, out aP5_Messages, out aP6_Success);
			return AV17Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									SdtTarget aP1_Target ,
									SdtNotification aP2_NotificationMessage ,
									string aP3_CustomJSONData ,
									SdtDelivery aP4_Delivery ,
									out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
									out bool aP6_Success )
		{
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV18Target = aP1_Target;
			this.AV13NotificationMessage = aP2_NotificationMessage;
			this.AV20CustomJSONData = aP3_CustomJSONData;
			this.AV9Delivery = aP4_Delivery;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17Success = false ;
			SubmitImpl();
			aP5_Messages=this.AV11Messages;
			aP6_Success=this.AV17Success;
		}

		protected override void ExecutePrivate( )
		{
			// The argument order matches sendeventtargets: notification, event, then the boolean.
			// Here the notification comes from the caller and the event is the empty one from
			// initialize. cleanup runs only after the delegated call returns.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsendmessage(context ).execute(  AV14ProviderConfig,  AV13NotificationMessage,  AV12NotificationEvent, false,  AV20CustomJSONData,  AV18Target,  AV9Delivery, out  AV11Messages, out  AV17Success) ;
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
			AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV12NotificationEvent = new SdtEvent(context);
		}

		bool AV17Success ;
		string AV20CustomJSONData ;
		GXProperties AV14ProviderConfig ;
		SdtTarget AV18Target ;
		SdtNotification AV13NotificationMessage ;
		SdtDelivery AV9Delivery ;
		GXBaseCollection<SdtMessages_Message> AV11Messages ;
		SdtEvent AV12NotificationEvent ;
		GXBaseCollection<SdtMessages_Message> aP5_Messages ;
		bool aP6_Success ;
	}

}
