/*
 * Runs each of the seven wrapper procedures once, in a fixed order, using default arguments. These
 * are an empty provider configuration, an empty device token, empty groups and properties, empty
 * filter strings, and freshly created target, event, delivery and notification objects. Every call
 * shares this procedure's context and writes into the same message and success fields. After a
 * run, those fields hold only the last call's results, and nothing is returned to the caller.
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
	public class onesignaldummy  : GXProcedure
	{
		/// <summary>
		/// Standalone form: owns a new context with the data stores loaded. It is the only place in
		/// this run where cleanup closes connections.
		/// </summary>
		public onesignaldummy( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: uses the caller's context and leaves its connections to the caller.
		/// </summary>
		public onesignaldummy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			// initialize must run first because it creates every argument passed by
			// ExecutePrivate. Without it, the calls would receive null references.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			// Hands the run to SubmitImpl without calling initialize here.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Each callee is constructed with this context, so each runs in nested form and leaves
			// the connections open. Only this procedure's cleanup can close them.
			new GeneXus.Core.genexus.common.notifications.onesignal.adddevicegroups(context ).execute(  AV9ProviderConfig,  AV10DeviceToken,  AV11Groups, out  AV8Messages, out  AV12Success) ;
			new GeneXus.Core.genexus.common.notifications.onesignal.adddevicetargetfilters(context ).execute(  AV9ProviderConfig,  AV10DeviceToken,  AV17Properties, out  AV8Messages, out  AV12Success) ;
			// Empty filter name and value are passed straight through. The callee trims them and
			// stores them as its single property entry.
			new GeneXus.Core.genexus.common.notifications.onesignal.adddevicetargetfilter(context ).execute(  AV9ProviderConfig,  AV10DeviceToken,  "",  "", out  AV8Messages, out  AV12Success) ;
			new GeneXus.Core.genexus.common.notifications.onesignal.removedevicegroups(context ).execute(  AV9ProviderConfig,  AV10DeviceToken,  AV11Groups, out  AV8Messages, out  AV12Success) ;
			new GeneXus.Core.genexus.common.notifications.onesignal.removedevicetargetfilter(context ).execute(  AV9ProviderConfig,  AV10DeviceToken,  "",  "", out  AV8Messages, out  AV12Success) ;
			// sendeventtargets and sendnotificationtargets share the same target and delivery
			// objects. Each is given an empty custom JSON string.
			new GeneXus.Core.genexus.common.notifications.onesignal.sendeventtargets(context ).execute(  AV9ProviderConfig,  AV13Target,  AV14Event,  "",  AV15Delivery, out  AV8Messages, out  AV12Success) ;
			new GeneXus.Core.genexus.common.notifications.onesignal.sendnotificationtargets(context ).execute(  AV9ProviderConfig,  AV13Target,  AV16notification,  "",  AV15Delivery, out  AV8Messages, out  AV12Success) ;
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
			// Every argument starts empty or freshly constructed. No configuration or token is
			// ever filled in before the calls.
			AV9ProviderConfig = new GXProperties();
			AV10DeviceToken = "";
			AV11Groups = new GxSimpleCollection<string>();
			AV8Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV17Properties = new GXProperties();
			AV13Target = new SdtTarget(context);
			AV14Event = new SdtEvent(context);
			AV15Delivery = new SdtDelivery(context);
			AV16notification = new SdtNotification(context);
		}

		private string AV10DeviceToken ;
		private bool AV12Success ;
		private GXProperties AV9ProviderConfig ;
		private GXProperties AV17Properties ;
		private GxSimpleCollection<string> AV11Groups ;
		private GXBaseCollection<SdtMessages_Message> AV8Messages ;
		private SdtTarget AV13Target ;
		private SdtEvent AV14Event ;
		private SdtDelivery AV15Delivery ;
		private SdtNotification AV16notification ;
	}

}
