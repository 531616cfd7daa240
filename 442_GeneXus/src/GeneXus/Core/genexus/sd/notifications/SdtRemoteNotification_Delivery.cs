/*
 * Holds the delivery settings of a remote notification, a single Priority string, and hands it to
 * the base class's AddObjectProperty when building JSON. The parameterless constructor only sets
 * Priority to empty. The context constructor stores the context and then runs initialize, which
 * does the same reset.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.sd.notifications
{
	[XmlRoot(ElementName="RemoteNotification.Delivery")]
	[XmlType(TypeName="RemoteNotification.Delivery" , Namespace="GeneXus" )]
	[GxJsonName("Delivery")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRemoteNotification_Delivery : GxUserType
	{
		public SdtRemoteNotification_Delivery()
		{
			gxTv_SdtRemoteNotification_Delivery_Priority = "";

		}

		public SdtRemoteNotification_Delivery( IGxContext context )
		{
			this.context = context;
			initialize();
		}


		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{

			// Priority is passed on unconditionally, even when empty, and includeState does not
			// change what is added.
			AddObjectProperty("Priority", gxTpr_Priority, false);

			return  ;
		}
		[SoapElement(ElementName="Priority" )]
		[XmlElement(ElementName="Priority"   )]
		public string gxTpr_Priority
		{
			get { 
				return gxTv_SdtRemoteNotification_Delivery_Priority; 
			}
			set {
				// Besides storing the value, the setter records Priority as dirty on the base
				// type.
				gxTv_SdtRemoteNotification_Delivery_Priority = value;
				SetDirty("Priority");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		public void initialize()
		{
			gxTv_SdtRemoteNotification_Delivery_Priority = "";

			return  ;
		}



		protected string gxTv_SdtRemoteNotification_Delivery_Priority;
   
	}

}
