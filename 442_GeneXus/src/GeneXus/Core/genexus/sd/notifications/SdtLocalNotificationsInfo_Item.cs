/*
 * Holds one local notification entry (a date-time, a text and an optional event) and writes it out
 * as JSON, XML or SOAP. ToJSON builds the date text by hand and adds Event only when its field is
 * set. The Event getter creates that object on first read, so merely reading gxTpr_Event makes
 * Event appear in later output. Each public setter calls SetDirty with the property's name, and
 * the _N flag records whether Event was explicitly set to null. The type metadata sits in a static
 * field shared by every instance.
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
	[XmlRoot(ElementName="Item")]
	[XmlType(TypeName="Item" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtLocalNotificationsInfo_Item : GxUserType
	{
		public SdtLocalNotificationsInfo_Item( )
		{
			/* Constructor for default property values */
			gxTv_SdtLocalNotificationsInfo_Item_Datetime = (DateTime)(DateTime.MinValue);
			gxTv_SdtLocalNotificationsInfo_Item_Text = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context, which the lazily
		/// created Event receives. It then runs initialize, so Event starts flagged as null.
		/// </summary>
		public SdtLocalNotificationsInfo_Item(IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the shared map on first call; a name with no entry yields null.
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
		/// Pads each date part with leading zeros cut from a fixed string of zeros. Year 987 gives
		/// "987", length 3, so one "0" is prepended to make "0987"; minute 7 gives "07". The result
		/// has the form yyyy-mm-ddThh:mm:ss with no fraction or zone. The unset value
		/// DateTime.MinValue is still written, with year "0001", rather than left out. includeState
		/// is not read here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			datetime_STZ = gxTpr_Datetime;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("DateTime", sDateCnv, false);
			AddObjectProperty("Text", gxTpr_Text, false);
			// Checks the field, not the getter, because the getter would create an empty Event and
			// force it into the output.
			if (gxTv_SdtLocalNotificationsInfo_Item_Event != null)
			{
				AddObjectProperty("Event", gxTv_SdtLocalNotificationsInfo_Item_Event, false);
			}
		}

		[SoapElement(ElementName="DateTime" )]
		[XmlElement(ElementName="DateTime"  , IsNullable=true )]
		public string gxTpr_Datetime_Nullable
		{
			get {
				// DateTime.MinValue stands for unset, so it is written as a null XML element
				// instead of a date string.
				if ( gxTv_SdtLocalNotificationsInfo_Item_Datetime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtLocalNotificationsInfo_Item_Datetime).value ;
			}

			set {
				// Parses the text straight into the field; unlike gxTpr_Datetime, this path does
				// not call SetDirty.
				gxTv_SdtLocalNotificationsInfo_Item_Datetime = DateTimeUtil.CToT2( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public DateTime gxTpr_Datetime
		{
			get {
				return gxTv_SdtLocalNotificationsInfo_Item_Datetime ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Datetime = value;
				SetDirty("Datetime");
			}

		}

		[XmlElement(ElementName="Text")]
		[SoapElement(ElementName="Text" )]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtLocalNotificationsInfo_Item_Text ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Text = value;
				SetDirty("Text");
			}

		}

		[XmlElement(ElementName="Event")]
		[SoapElement(ElementName="Event" )]
		public SdtLocalNotificationsInfo_Item_Event gxTpr_Event
		{
			get {
				// A read creates the Event if needed, clears the null flag and marks Event dirty,
				// so a read alone changes what ToJSON emits.
				if (gxTv_SdtLocalNotificationsInfo_Item_Event == null)
				{
					gxTv_SdtLocalNotificationsInfo_Item_Event = new SdtLocalNotificationsInfo_Item_Event(context);
				}
				gxTv_SdtLocalNotificationsInfo_Item_Event_N = false;
				SetDirty("Event");
				return gxTv_SdtLocalNotificationsInfo_Item_Event ;
			}

			set {
				gxTv_SdtLocalNotificationsInfo_Item_Event_N = false;
				gxTv_SdtLocalNotificationsInfo_Item_Event = value;
				SetDirty("Event");
			}

		}
		public void gxTv_SdtLocalNotificationsInfo_Item_Event_SetNull()
		{
			gxTv_SdtLocalNotificationsInfo_Item_Event_N = true;
			gxTv_SdtLocalNotificationsInfo_Item_Event = null;
		}

		public bool gxTv_SdtLocalNotificationsInfo_Item_Event_IsNull()
		{
			// Only looks at the reference; the _N flag is not consulted.
			return (gxTv_SdtLocalNotificationsInfo_Item_Event == null) ;
		}
		public bool ShouldSerializegxTpr_Event_Json()
		{
			// The REST wrapper's Event getter calls this to decide whether to emit Event; it needs
			// both an existing object and that object's own consent.
			return gxTv_SdtLocalNotificationsInfo_Item_Event != null && gxTv_SdtLocalNotificationsInfo_Item_Event.ShouldSerializeSdtJson() ;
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
		protected bool gxTv_SdtLocalNotificationsInfo_Item_Event_N;
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;

		protected DateTime gxTv_SdtLocalNotificationsInfo_Item_Datetime;
		protected string gxTv_SdtLocalNotificationsInfo_Item_Text;

		protected SdtLocalNotificationsInfo_Item_Event gxTv_SdtLocalNotificationsInfo_Item_Event = null;

		/// <summary>
		/// Resets every field, including the date-text scratch fields that ToJSON reuses, and marks
		/// Event as null; the context constructor calls it.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtLocalNotificationsInfo_Item_Datetime = (DateTime)(DateTime.MinValue);
			gxTv_SdtLocalNotificationsInfo_Item_Text = "";
			gxTv_SdtLocalNotificationsInfo_Item_Event_N=true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}
		#endregion
	}
}
