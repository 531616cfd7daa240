/*
 * Provides a data contract view of a remote notification for REST serialization. It forwards
 * device type, device token, title, message, icon, sound and badge to the wrapped notification and
 * right-trims strings on the way out. Event and Delivery are exposed as their own wrappers, but
 * only when the wrapped notification's ShouldSerialize checks return true. Otherwise they are null
 * and EmitDefaultValue=false drops them from the output.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
	[DataContract(Name="RemoteNotification", Namespace="GeneXus")]
	[GxUnWrappedJson()]
	public class SdtRemoteNotification_RESTInterface : GxGenericCollectionItem<SdtRemoteNotification>, IRequiresSessionState
	{
		public SdtRemoteNotification_RESTInterface(){}
		public SdtRemoteNotification_RESTInterface(SdtRemoteNotification psdt):base(psdt)
		{
		}
		[DataMember(Name="DeviceType", Order=0)]
		public short gxTpr_Devicetype
		{
			get { 
				return sdt.gxTpr_Devicetype; 

			}
			set {
				sdt.gxTpr_Devicetype = value;
			}
		}
		[DataMember(Name="DeviceToken", Order=1)]
		public  string gxTpr_Devicetoken
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Devicetoken); 

			}
			set {
				sdt.gxTpr_Devicetoken = value;
			}
		}
		[DataMember(Name="Title", Order=2)]
		public  string gxTpr_Title
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Title); 

			}
			set {
				sdt.gxTpr_Title = value;
			}
		}
		[DataMember(Name="Message", Order=3)]
		public  string gxTpr_Message
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Message); 

			}
			set {
				sdt.gxTpr_Message = value;
			}
		}
		[DataMember(Name="Icon", Order=4)]
		[GxUpload()]
		public string gxTpr_Icon
		{
			get { 
				// If the right-trimmed Icon is non-empty, its PathUtil.RelativePath form is
				// returned. Otherwise the trimmed gxTpr_Icon_gxi is returned, so Icon "" with
				// gxTpr_Icon_gxi "x  " yields "x". Writes set only Icon.
				return !string.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Icon))?PathUtil.RelativePath( sdt.gxTpr_Icon):StringUtil.RTrim( sdt.gxTpr_Icon_gxi); 

			}
			set {
				sdt.gxTpr_Icon = value;
			}
		}
		[DataMember(Name="Sound", Order=5)]
		public  string gxTpr_Sound
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sound); 

			}
			set {
				sdt.gxTpr_Sound = value;
			}
		}
		[DataMember(Name="Badge", Order=6)]
		public  string gxTpr_Badge
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Badge); 

			}
			set {
				sdt.gxTpr_Badge = value;
			}
		}


		[DataMember(Name="Event", Order=7, EmitDefaultValue=false)]
		public SdtRemoteNotification_Event_RESTInterface gxTpr_Event
		{
			get { 
				// A null result here leaves Event out, because EmitDefaultValue is false.
				if (sdt.ShouldSerializegxTpr_Event_Json())
					return new SdtRemoteNotification_Event_RESTInterface(sdt.gxTpr_Event);
				else
					return null;

			}
			set {
				// Stores the wrapper's underlying Event object on the notification rather than
				// copying its fields one by one.
				sdt.gxTpr_Event = value.sdt;
			}
		}
		[DataMember(Name="Delivery", Order=8, EmitDefaultValue=false)]
		public SdtRemoteNotification_Delivery_RESTInterface gxTpr_Delivery
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Delivery_Json())
					return new SdtRemoteNotification_Delivery_RESTInterface(sdt.gxTpr_Delivery);
				else
					return null;

			}
			set {
				// Stores the wrapper's underlying Delivery object on the notification, just as the
				// Event setter does.
				sdt.gxTpr_Delivery = value.sdt;
			}
		}


		public  SdtRemoteNotification sdt
		{
			get { 
				return (SdtRemoteNotification)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		


		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Creates the notification before member setters run, so every forwarded property has
			// a target.
			if (sdt == null)
			{
				sdt = new SdtRemoteNotification() ;
			}
		}
	}
}
