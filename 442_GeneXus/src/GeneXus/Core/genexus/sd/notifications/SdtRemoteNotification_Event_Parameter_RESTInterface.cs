/*
 * Wraps an event Parameter as a data contract, exposing Name and Value in that order for REST
 * serialization and forwarding reads and writes to the wrapped Parameter.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
	[DataContract(Name="RemoteNotification.Event.Parameter", Namespace="GeneXus")]
	public class SdtRemoteNotification_Event_Parameter_RESTInterface : GxGenericCollectionItem<SdtRemoteNotification_Event_Parameter>, IRequiresSessionState
	{
		public SdtRemoteNotification_Event_Parameter_RESTInterface(){}
		public SdtRemoteNotification_Event_Parameter_RESTInterface(SdtRemoteNotification_Event_Parameter psdt):base(psdt)
		{
		}
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				// Reads are right-trimmed, so a stored "abc  " goes out as "abc". Writes store the
				// value as received.
				return StringUtil.RTrim( sdt.gxTpr_Name); 

			}
			set {
				sdt.gxTpr_Name = value;
			}
		}
		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Value); 

			}
			set {
				sdt.gxTpr_Value = value;
			}
		}


		public  SdtRemoteNotification_Event_Parameter sdt
		{
			get { 
				return (SdtRemoteNotification_Event_Parameter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}


		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Creates the wrapped Parameter before deserialized members arrive, because both
			// setters dereference sdt.
			if (sdt == null)
			{
				sdt = new SdtRemoteNotification_Event_Parameter() ;
			}
		}
	}
}
