/*
 * Wraps a notification Event as a data contract. Name and Execution are forwarded to the wrapped
 * Event, and its Parameters are exposed as a collection of Parameter wrappers.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.notifications
{
	[DataContract(Name="RemoteNotification.Event", Namespace="GeneXus")]
	[GxUnWrappedJson()]
	public class SdtRemoteNotification_Event_RESTInterface : GxGenericCollectionItem<SdtRemoteNotification_Event>, IRequiresSessionState
	{
		public SdtRemoteNotification_Event_RESTInterface(){}
		public SdtRemoteNotification_Event_RESTInterface(SdtRemoteNotification_Event psdt):base(psdt)
		{
		}
		[DataMember(Name="Name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name); 

			}
			set {
				sdt.gxTpr_Name = value;
			}
		}
		[DataMember(Name="Execution", Order=1)]
		public short gxTpr_Execution
		{
			get { 
				return sdt.gxTpr_Execution; 

			}
			set {
				sdt.gxTpr_Execution = value;
			}
		}

		[DataMember(Name="Parameters", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtRemoteNotification_Event_Parameter_RESTInterface> gxTpr_Parameters
		{
			get {
				// Returns null when the collection is missing or empty, and EmitDefaultValue=false
				// then leaves Parameters out of the output.
				if (sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRemoteNotification_Event_Parameter_RESTInterface>(sdt.gxTpr_Parameters);
				else
					return null;
			}
			set {
				// Incoming wrappers are loaded into the Event's Parameters, which the getter
				// creates on demand if it was null.
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}


		public  SdtRemoteNotification_Event sdt
		{
			get { 
				return (SdtRemoteNotification_Event)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		


		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Ensures an Event exists before the setters above write into it.
			if (sdt == null)
			{
				sdt = new SdtRemoteNotification_Event() ;
			}
		}
	}
}
