/*
 * Exposes a Delivery as a data contract for REST serialization by wrapping the Delivery held in
 * the base collection item and forwarding Priority to it.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
	[DataContract(Name="RemoteNotification.Delivery", Namespace="GeneXus")]
	[GxJsonName("Delivery")]
	[GxUnWrappedJson()]
	public class SdtRemoteNotification_Delivery_RESTInterface : GxGenericCollectionItem<SdtRemoteNotification_Delivery>, IRequiresSessionState
	{
		public SdtRemoteNotification_Delivery_RESTInterface(){}
		public SdtRemoteNotification_Delivery_RESTInterface(SdtRemoteNotification_Delivery psdt):base(psdt)
		{
		}
		[DataMember(Name="Priority", Order=0)]
		public  string gxTpr_Priority
		{
			get { 
				// Reads are right-trimmed, so trailing spaces are not sent, while writes pass
				// through unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Priority); 

			}
			set {
				sdt.gxTpr_Priority = value;
			}
		}


		public  SdtRemoteNotification_Delivery sdt
		{
			get { 
				return (SdtRemoteNotification_Delivery)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Runs before deserialized members are set and creates the wrapped Delivery, so the
			// Priority setter has an object to write to.
			if (sdt == null)
			{
				sdt = new SdtRemoteNotification_Delivery() ;
			}
		}
	}
}
