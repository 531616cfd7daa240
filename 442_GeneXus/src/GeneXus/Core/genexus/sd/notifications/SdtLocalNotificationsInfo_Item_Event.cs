/*
 * Holds a notification event's name and an optional collection of parameter items, and exposes
 * them to JSON, XML and SOAP serialization. The name starts empty, and the parameter collection
 * stays null until its getter creates one or its setter supplies one. ToJSON and the REST check
 * read the field directly, so they never create the collection. The property setters and the
 * Parameters getter record changes through SetDirty, while SetNull drops the collection and raises
 * the null flag again.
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
	/// <summary>
	/// Event for a notification: a name plus an optional list of name/value parameters.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName="LocalNotificationsInfo.Item.Event")]
	[XmlType(TypeName="LocalNotificationsInfo.Item.Event" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtLocalNotificationsInfo_Item_Event : GxUserType
	{
		/// <summary>
		/// This constructor does not call initialize, so the Parameters null flag keeps its default
		/// of false here.
		/// </summary>
		public SdtLocalNotificationsInfo_Item_Event( )
		{
			/* Constructor for default property values */
			gxTv_SdtLocalNotificationsInfo_Item_Event_Name = "";
		}

		/// <summary>
		/// The stored context is later passed to each collection the Parameters getter creates;
		/// initialize then raises the null flag.
		/// </summary>
		public SdtLocalNotificationsInfo_Item_Event(IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances; it is created empty and never filled here, so every lookup
		/// returns null.
		/// </summary>
		private static Hashtable mapper;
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
		/// Name is always written. Parameters are written when the collection exists, even if it is
		/// empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			// Tests the field rather than gxTpr_Parameters, because the getter would create the
			// collection and mark it dirty.
			if (gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters != null)
			{
				AddObjectProperty("Parameters", gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters, false);
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtLocalNotificationsInfo_Item_Event_Name ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Event_Name = value;
				SetDirty("Name");
			}

		}

		[SoapElement(ElementName="Parameters" )]
		[XmlArray(ElementName="Parameters"  )]
		[XmlArrayItemAttribute(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtLocalNotificationsInfo_Item_Event_Item> gxTpr_Parameters
		{
			// Reading creates the collection and marks Parameters dirty, but unlike the other lazy
			// getters here it leaves the null flag set.
			get {
				if ( gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters == null )
				{
					// The type name given here matches the XmlType name declared on the parameter
					// item class.
					gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters = new GXBaseCollection<SdtLocalNotificationsInfo_Item_Event_Item>( context, "LocalNotificationsInfo.Item.Event.Item", "");
				}
				SetDirty("Parameters");
				return gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters;
			}
			set {
				gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_N = false;
				gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters = value;
				SetDirty("Parameters");
			}
		}
		/// <summary>
		/// Unlike the setter, this does not call SetDirty, so dropping the collection is not
		/// recorded as a change.
		/// </summary>
		public void gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_SetNull()
		{
			gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_N = true;
			gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters = null;
		}

		/// <summary>
		/// Reads the field and not the null flag, so after a getter read this returns false even
		/// though the flag stays true.
		/// </summary>
		public bool gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_IsNull()
		{
			return (gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters == null) ;
		}
		/// <summary>
		/// False for a null or empty list, so the REST wrapper leaves Parameters out in both cases.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()
		{
			return gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters != null && gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters.Count > 0  ;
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
		protected string gxTv_SdtLocalNotificationsInfo_Item_Event_Name;
		protected bool gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_N;

		protected GXBaseCollection<SdtLocalNotificationsInfo_Item_Event_Item> gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters = null;

		/// <summary>
		/// Leaves the collection null; only the context constructor calls this.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtLocalNotificationsInfo_Item_Event_Name="";
			gxTv_SdtLocalNotificationsInfo_Item_Event_Parameters_N=true;
			
			return  ;
		}
		#endregion
	}
}
