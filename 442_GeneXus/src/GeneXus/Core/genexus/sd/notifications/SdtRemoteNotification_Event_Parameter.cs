/*
 * Holds one named string parameter of a notification event, a Name and a Value, and passes both to
 * the base class when building JSON. Both constructors leave the two strings empty, and the
 * context one also stores the context before calling initialize. Each setter records its member as
 * dirty on the base type.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.sd.notifications
{
	[XmlRoot(ElementName="RemoteNotification.Event.Parameter")]
	[XmlType(TypeName="RemoteNotification.Event.Parameter" , Namespace="GeneXus" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRemoteNotification_Event_Parameter : GxUserType
	{
		public SdtRemoteNotification_Event_Parameter()
		{
			gxTv_SdtRemoteNotification_Event_Parameter_Name = "";
			gxTv_SdtRemoteNotification_Event_Parameter_Value = "";

		}

		public SdtRemoteNotification_Event_Parameter( IGxContext context )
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

			// Both keys are passed regardless of content, so an empty Value is still added as an
			// empty string.
			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Value", gxTpr_Value, false);

			return  ;
		}
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtRemoteNotification_Event_Parameter_Name; 
			}
			set {
				gxTv_SdtRemoteNotification_Event_Parameter_Name = value;
				SetDirty("Name");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtRemoteNotification_Event_Parameter_Value; 
			}
			set {
				gxTv_SdtRemoteNotification_Event_Parameter_Value = value;
				SetDirty("Value");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		

		/// <summary>
		/// Repeats the default-constructor reset, so instances built with a context start with the
		/// same empty Name and Value.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRemoteNotification_Event_Parameter_Name = "";
			gxTv_SdtRemoteNotification_Event_Parameter_Value = "";

			return  ;
		}



		protected string gxTv_SdtRemoteNotification_Event_Parameter_Name;
		 

		protected string gxTv_SdtRemoteNotification_Event_Parameter_Value;
		 
   
	}

}
