/*
 * Holds one name/value pair of strings that belongs to a notification event, with both values
 * starting empty. Setters mark the changed property dirty by name, and ToJSON always writes both
 * members, even when they are empty.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.XML;

namespace GeneXus.Core.genexus.sd.notifications
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="LocalNotificationsInfo.Item.Event.Item")]
	[XmlType(TypeName="LocalNotificationsInfo.Item.Event.Item" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtLocalNotificationsInfo_Item_Event_Item : GxUserType
	{
		public SdtLocalNotificationsInfo_Item_Event_Item( )
		{
			/* Constructor for default property values */
			gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Name = "";
			gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Value = "";
		}

		/// <summary>
		/// Stores the context and resets both strings; the parameterless form only sets the
		/// defaults.
		/// </summary>
		public SdtLocalNotificationsInfo_Item_Event_Item(IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared map on first call and looks the name up in it; a missing name yields
		/// null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Writes Name then Value without any check, so empty strings are emitted as empty JSON
		/// values; includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			AddObjectProperty("Value", gxTpr_Value, false);
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Name ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Name = value;
				// Passes the property name to SetDirty so the base class can track which members
				// changed.
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Value ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Value = value;
				SetDirty("Value");
			}

		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		#endregion
		#region Static type members
		[NonSerialized]
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		#endregion

		#region Instance fields
		protected string gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Name;
		protected string gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Value;

		public void initialize()
		{
			gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Name="";
			gxTv_SdtLocalNotificationsInfo_Item_Event_Item_Value="";
			
			return  ;
		}
		#endregion
	}
}
