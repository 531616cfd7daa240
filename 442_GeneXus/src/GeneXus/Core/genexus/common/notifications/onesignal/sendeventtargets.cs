/*
 * Sends an event to a target. It calls onesignalsendmessage with the provider configuration, a
 * freshly created empty notification, the caller's event, the flag set to true, the custom JSON
 * string, the target and the delivery settings. It mirrors sendnotificationtargets, which fills
 * the notification instead of the event and passes false. Inputs are stored in fields,
 * ExecutePrivate delegates and runs cleanup, and the messages and success flag from the delegated
 * call become the outputs.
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
	public class sendeventtargets : GXProcedure
	{
		/// <summary>
		/// Standalone form: creates its own context and loads the data stores. IsMain set to true
		/// lets cleanup close the connections.
		/// </summary>
		public sendeventtargets( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public sendeventtargets( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 SdtTarget aP1_Target ,
							 SdtEvent aP2_Event ,
							 string aP3_CustomJSONData ,
							 SdtDelivery aP4_Delivery ,
							 out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
							 out bool aP6_Success )
		{
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV21Target = aP1_Target;
			this.AV10Event = aP2_Event;
			// The custom JSON string is stored as given and passed on without any checks here. An
			// empty string, as sent by onesignaldummy, is passed through unchanged.
			this.AV22CustomJSONData = aP3_CustomJSONData;
			this.AV9Delivery = aP4_Delivery;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV20Success = false ;
			// initialize must run before ExecutePrivate because it creates the empty notification
			// that fills the notification argument. Without it, that argument would be null.
			initialize();
			ExecutePrivate();
			aP5_Messages=this.AV11Messages;
			aP6_Success=this.AV20Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								SdtTarget aP1_Target ,
								SdtEvent aP2_Event ,
								string aP3_CustomJSONData ,
								SdtDelivery aP4_Delivery ,
								out GXBaseCollection<SdtMessages_Message> aP5_Messages )
		{
			// aP6_Success is a class field used only as the out slot. The result is returned from
			// AV20Success.
			execute(aP0_ProviderConfig, aP1_Target, aP2_Event, aP3_CustomJSONData, aP4_Delivery, out aP5_Messages, out aP6_Success);
			return AV20Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									SdtTarget aP1_Target ,
									SdtEvent aP2_Event ,
									string aP3_CustomJSONData ,
									SdtDelivery aP4_Delivery ,
									out GXBaseCollection<SdtMessages_Message> aP5_Messages ,
									out bool aP6_Success )
		{
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV21Target = aP1_Target;
			this.AV10Event = aP2_Event;
			this.AV22CustomJSONData = aP3_CustomJSONData;
			this.AV9Delivery = aP4_Delivery;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV20Success = false ;
			SubmitImpl();
			aP5_Messages=this.AV11Messages;
			aP6_Success=this.AV20Success;
		}

		protected override void ExecutePrivate( )
		{
			// The arguments go in this order: notification, event, the boolean, custom JSON,
			// target, delivery. Here the notification is the empty one from initialize, and the
			// event comes from the caller.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsendmessage(context ).execute(  AV14ProviderConfig,  AV12NotificationMessage,  AV10Event, true,  AV22CustomJSONData,  AV21Target,  AV9Delivery, out  AV11Messages, out  AV20Success) ;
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
			AV12NotificationMessage = new SdtNotification(context);
		}

		bool AV20Success ;
		string AV22CustomJSONData ;
		GXProperties AV14ProviderConfig ;
		SdtTarget AV21Target ;
		SdtEvent AV10Event ;
		SdtDelivery AV9Delivery ;
		GXBaseCollection<SdtMessages_Message> AV11Messages ;
		SdtNotification AV12NotificationMessage ;
		GXBaseCollection<SdtMessages_Message> aP5_Messages ;
		bool aP6_Success ;
	}

}
