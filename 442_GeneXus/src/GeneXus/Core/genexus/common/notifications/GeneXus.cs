/*
 * Defines the serializable data types for a notification's advanced settings (attachments, a group
 * with a message, and a template), for localized text with per-language entries, and a data
 * contract wrapper for a notification action. Each GxUserType class keeps its values in protected
 * fields and exposes them through XML and SOAP attributed properties that pass the property name
 * to SetDirty. These properties create nested objects and collections on first read, and each
 * class writes itself out through ToJSON. Each _RESTInterface class wraps one of these objects
 * through the base class's Sdt and maps it to DataMember properties. On read, those properties
 * right-trim strings and return nested members only when the wrapped object's ShouldSerialize
 * method allows it, and null otherwise. The nesting runs from Advanced, which holds Attachment
 * items and a Group, to the Group's LocalizedText, which holds LocalizedText.Text items.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Resources;
using System.Reflection;
using GeneXus.Utils;
using System.ServiceModel.Channels;
using System.Xml;
using System.ServiceModel.Description;
using GeneXus.Data.NTier;
namespace GeneXus.Core.genexus.common.notifications
{
	/// <summary>
	/// Data contract view of a notification action, emitting Event, Id, Text and Icon in that
	/// order; every property reads and writes through the wrapped action returned by sdt.
	/// </summary>
	[DataContract(Name="Notification.Actions.Action", Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public class SdtNotification_Actions_Action_RESTInterface : GxGenericCollectionItem<SdtNotification_Actions_Action>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNotification_Actions_Action_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Hands the action to the base constructor; the properties reach it again through sdt,
		/// which casts the base class's Sdt.
		/// </summary>
		public SdtNotification_Actions_Action_RESTInterface( SdtNotification_Actions_Action psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// With EmitDefaultValue false, a null result from the getter makes the serializer leave
		/// the Event member out instead of writing null.
		/// </summary>
		[DataMember(Name="Event", Order=0, EmitDefaultValue=false)]
		public SdtEvent_RESTInterface gxTpr_Event
		{
			get {
				SdtEvent_RESTInterface intValue = null ;
				// A wrapper is built only when the action reports Event as serializable; otherwise
				// null is returned and the member is dropped.
				if (sdt.ShouldSerializegxTpr_Event_Json())
				{
					intValue = new SdtEvent_RESTInterface(sdt.gxTpr_Event);
				}
				return intValue ;
			}

			set {
				// Stores the data object inside the incoming wrapper, not the wrapper itself, so
				// the action keeps plain data types.
				sdt.gxTpr_Event = value.sdt;
			}
		}

		/// <summary>
		/// Id has no EmitDefaultValue setting, so it is written even when empty.
		/// </summary>
		[DataMember(Name="Id", Order=1)]
		public  String gxTpr_Id
		{
			get {
				// Trailing blanks are trimmed only on the way out; the setter stores the value
				// exactly as received.
				return StringUtil.RTrim(sdt.gxTpr_Id) ;
			}

			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Text", Order=2, EmitDefaultValue=false)]
		public SdtLocalizedText_RESTInterface gxTpr_Text
		{
			get {
				SdtLocalizedText_RESTInterface intValue = null ;
				// Same rule as Event: Text is emitted only when the action says it should be
				// serialized.
				if (sdt.ShouldSerializegxTpr_Text_Json())
				{
					intValue = new SdtLocalizedText_RESTInterface(sdt.gxTpr_Text);
				}
				return intValue ;
			}

			set {
				sdt.gxTpr_Text = value.sdt;
			}
		}

		[DataMember(Name="Icon", Order=3)]
		public  String gxTpr_Icon
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Icon) ;
			}

			set {
				sdt.gxTpr_Icon = value;
			}
		}

		#endregion

		#region Sdt
		/// <summary>
		/// Typed view of the base class's Sdt; every REST property goes through this cast.
		/// </summary>
		public SdtNotification_Actions_Action sdt
		{
			get {
				return (SdtNotification_Actions_Action)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors on the objects it creates, so this
		/// callback supplies an empty action before any member setter runs; without it the first
		/// setter would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotification_Actions_Action() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Advanced notification options: a collection of attachments, an optional group and a template
	/// string, serialized as the XML root Notification.Advanced and through ToJSON.
	/// </summary>
	[XmlType(TypeName="Notification.Advanced", Namespace="GeneXus")]
	 [XmlRoot("Notification.Advanced")]
	 [System.ServiceModel.XmlSerializerFormat ]
	[Serializable]
	public class SdtNotification_Advanced : GxUserType
	{
		/// <summary>
		/// Creates the static mapper on first use and looks the name up in it; nothing in this
		/// class adds entries, so the lookup yields null for every name.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}


		[XmlArray(ElementName="Attachments")]
		[XmlArrayItem(ElementName="Attachment" , IsNullable=false)]
		[SoapElement(ElementName="Attachments")]
		public GXBaseCollection<SdtNotification_Advanced_Attachment> gxTpr_Attachments
		{
			// Creates an empty collection on first read and passes Attachments to SetDirty on
			// every read, including reads that only inspect it. Unlike the Group getter, it leaves
			// the Attachments_N flag unchanged.
			get {
				if ( gxTv_SdtNotification_Advanced_Attachments == null )
				{
					gxTv_SdtNotification_Advanced_Attachments = new GXBaseCollection<SdtNotification_Advanced_Attachment>(context, "Notification.Advanced.Attachment", "");
				}
				SetDirty("Attachments");
				return  gxTv_SdtNotification_Advanced_Attachments ; 
			}
			set {
				// Assigning a collection clears the null flag; the flag is cleared even when the
				// assigned value is null.
				gxTv_SdtNotification_Advanced_Attachments_N = false;
				gxTv_SdtNotification_Advanced_Attachments = value;
				SetDirty("Attachments");
			}
		}

		public void gxTv_SdtNotification_Advanced_Attachments_SetNull()
		{
			// After this, the next read of gxTpr_Attachments creates a new empty collection.
			gxTv_SdtNotification_Advanced_Attachments_N = true;
			gxTv_SdtNotification_Advanced_Attachments = null;
		}

		public bool gxTv_SdtNotification_Advanced_Attachments_IsNull()
		{
			// Tests the field reference rather than the _N flag, so it is true both after SetNull
			// and before the first read.
			return (gxTv_SdtNotification_Advanced_Attachments==null) ;
		}
		public bool ShouldSerializegxTpr_Attachments_GxSimpleCollection_Json()
		{
			// An empty collection counts as nothing to send: with Count 0 this returns false and
			// the REST wrapper omits Attachments.
			return gxTv_SdtNotification_Advanced_Attachments != null && gxTv_SdtNotification_Advanced_Attachments.Count > 0  ;
		}

		[XmlElement(ElementName="Group")]
		[SoapElement(ElementName="Group")]
		public SdtNotification_Advanced_Group gxTpr_Group
		{
			// Reading creates the group if it is missing, clears the null flag and marks Group
			// dirty, so a read alone makes the group count as present.
			get {
				if ( gxTv_SdtNotification_Advanced_Group == null )
				{
					gxTv_SdtNotification_Advanced_Group = new SdtNotification_Advanced_Group(context);
				}
				gxTv_SdtNotification_Advanced_Group_N = false;
				SetDirty("Group");
				return  gxTv_SdtNotification_Advanced_Group ; 
			}
			set {
				gxTv_SdtNotification_Advanced_Group_N = false;
				gxTv_SdtNotification_Advanced_Group = value;
				SetDirty("Group");
			}
		}

		public void gxTv_SdtNotification_Advanced_Group_SetNull()
		{
			gxTv_SdtNotification_Advanced_Group_N = true;
			gxTv_SdtNotification_Advanced_Group = null;
		}

		public bool gxTv_SdtNotification_Advanced_Group_IsNull()
		{
			return (gxTv_SdtNotification_Advanced_Group==null) ;
		}

		public bool ShouldSerializegxTpr_Group_Json()
		{
			// The Group class's ShouldSerializeSdtJson returns true, so this is true whenever a
			// group object exists, including one created only by reading gxTpr_Group.
			return gxTv_SdtNotification_Advanced_Group != null && gxTv_SdtNotification_Advanced_Group.ShouldSerializeSdtJson();
		}

		[XmlElement(ElementName="Template")]
		[SoapElement(ElementName="Template")]
		public String gxTpr_Template
		{
			get {
				return gxTv_SdtNotification_Advanced_Template; 
			}
			set {
				gxTv_SdtNotification_Advanced_Template = (String)(value);
				SetDirty("Template");
			}
		}




		/// <summary>
		/// Sets only Template; it neither assigns context nor calls initialize, so both _N flags
		/// keep the bool default false.
		/// </summary>
		public SdtNotification_Advanced()
		{
			gxTv_SdtNotification_Advanced_Template = "";		
		}



		/// <summary>
		/// Stores the context that lazily created attachments and groups are built with, then sets
		/// the defaults through initialize.
		/// </summary>
		public SdtNotification_Advanced (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one map is shared by all instances of this class.
		/// </summary>
		private static Hashtable mapper;
		public override void ToJSON()
		{
			// Delegates with includeState true.
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not read here, so the output is the same either way. The fields are
		/// tested directly rather than through the getters, so serializing never creates an empty
		/// group or collection. Template is always written, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtNotification_Advanced_Attachments != null)
				AddObjectProperty("Attachments", gxTv_SdtNotification_Advanced_Attachments, false);
			if (gxTv_SdtNotification_Advanced_Group != null)
				AddObjectProperty("Group", gxTv_SdtNotification_Advanced_Group, false);

			AddObjectProperty("Template", gxTpr_Template, false);
		}

		/// <summary>
		/// Always true, which is why a parent checking this for a nested object only needs that
		/// object to be non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Lob processing
	
		#endregion


		/// <summary>
		/// Marks attachments and group as null and clears the template, but leaves the attachment
		/// and group fields as they are, so a group already held stays in place.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtNotification_Advanced_Attachments_N=true;
			gxTv_SdtNotification_Advanced_Group_N=true;
			gxTv_SdtNotification_Advanced_Template = "";
			return  ;
		}

		#region Declaration
		protected GXBaseCollection<SdtNotification_Advanced_Attachment> gxTv_SdtNotification_Advanced_Attachments=null ;
		protected bool gxTv_SdtNotification_Advanced_Attachments_N;
		protected SdtNotification_Advanced_Group gxTv_SdtNotification_Advanced_Group=null ;

		/// <summary>
		/// A static field, so there is one GXTypeInfo per class. The TypeInfo override reads and
		/// writes it, so setting it through one instance changes it for all instances. It is kept
		/// out of XML and SOAP output.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		protected bool gxTv_SdtNotification_Advanced_Group_N;
		protected String  gxTv_SdtNotification_Advanced_Template;
		#endregion
	}
	/// <summary>
	/// Data contract view of the advanced options: Attachments, Group and Template, in that order.
	/// </summary>
	[DataContract(Name="Notification.Advanced", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtNotification_Advanced_RESTInterface : GxGenericCollectionItem<SdtNotification_Advanced>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNotification_Advanced_RESTInterface() : base()
		{
		}

		public SdtNotification_Advanced_RESTInterface( SdtNotification_Advanced psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Attachments", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtNotification_Advanced_Attachment_RESTInterface> gxTpr_Attachments
		{
			get {
				GxGenericCollection<SdtNotification_Advanced_Attachment_RESTInterface> intValue = null ;
				// The check comes before any use of sdt.gxTpr_Attachments, whose getter would
				// otherwise create an empty collection and mark it dirty just for a read. A null
				// or empty collection yields null here, so the member is omitted.
				if (sdt.ShouldSerializegxTpr_Attachments_GxSimpleCollection_Json())
				{
					intValue = new GxGenericCollection<SdtNotification_Advanced_Attachment_RESTInterface>(sdt.gxTpr_Attachments);
				}
				return intValue ;
			}

			set {
				// Reading sdt.gxTpr_Attachments creates the target collection if it is missing,
				// then that collection is passed to LoadCollection on the incoming wrapper
				// collection.
				value.LoadCollection(sdt.gxTpr_Attachments);
			}
		}

		[DataMember(Name="Group", Order=1, EmitDefaultValue=false)]
		public SdtNotification_Advanced_Group_RESTInterface gxTpr_Group
		{
			get {
				SdtNotification_Advanced_Group_RESTInterface intValue = null ;
				// Effectively a non-null check on the group field, as traced in
				// ShouldSerializegxTpr_Group_Json.
				if (sdt.ShouldSerializegxTpr_Group_Json())
				{
					intValue = new SdtNotification_Advanced_Group_RESTInterface(sdt.gxTpr_Group);
				}
				return intValue ;
			}

			set {
				// Stores the wrapped group object, which also clears the group's null flag through
				// the setter.
				sdt.gxTpr_Group = value.sdt;
			}
		}

		[DataMember(Name="Template", Order=2)]
		public  String gxTpr_Template
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Template) ;
			}

			set {
				sdt.gxTpr_Template = value;
			}
		}

		#endregion

		#region Sdt
		public SdtNotification_Advanced sdt
		{
			get {
				return (SdtNotification_Advanced)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped object exists before deserialized members are assigned, for the same
		/// reason as in the action wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotification_Advanced() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// One attachment of an advanced notification, holding a type string and a URL string.
	/// </summary>
	[XmlType(TypeName="Notification.Advanced.Attachment", Namespace="GeneXus")]
	 [XmlRoot("Notification.Advanced.Attachment")]
	 [System.ServiceModel.XmlSerializerFormat ]
	[Serializable]
	public class SdtNotification_Advanced_Attachment : GxUserType
	{
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}


		[XmlElement(ElementName="Type")]
		[SoapElement(ElementName="Type")]
		public String gxTpr_Type
		{
			get {
				return gxTv_SdtNotification_Advanced_Attachment_Type; 
			}
			set {
				gxTv_SdtNotification_Advanced_Attachment_Type = (String)(value);
				SetDirty("Type");
			}
		}

		[XmlElement(ElementName="URL")]
		[SoapElement(ElementName="URL")]
		public String gxTpr_Url
		{
			get {
				return gxTv_SdtNotification_Advanced_Attachment_Url; 
			}
			set {
				gxTv_SdtNotification_Advanced_Attachment_Url = (String)(value);
				// The name passed to SetDirty is Url, while the XML, SOAP and JSON names are URL.
				SetDirty("Url");
			}
		}




		/// <summary>
		/// Both constructors start with empty strings; only the context overload also stores a
		/// context.
		/// </summary>
		public SdtNotification_Advanced_Attachment()
		{
			gxTv_SdtNotification_Advanced_Attachment_Type = "";

			gxTv_SdtNotification_Advanced_Attachment_Url = "";
		}

		public SdtNotification_Advanced_Attachment (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes both strings in the order Type then URL, whatever their content and whatever
		/// includeState is.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTpr_Type, false);

			AddObjectProperty("URL", gxTpr_Url, false);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Lob processing
	
		#endregion


		public void initialize( )
		{
			gxTv_SdtNotification_Advanced_Attachment_Type = "";

			gxTv_SdtNotification_Advanced_Attachment_Url = "";
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		protected String gxTv_SdtNotification_Advanced_Attachment_Type;
		protected String gxTv_SdtNotification_Advanced_Attachment_Url;
		#endregion
	}
	/// <summary>
	/// Data contract view of one attachment; it is the element type of the Attachments collection
	/// in SdtNotification_Advanced_RESTInterface.
	/// </summary>
	[DataContract(Name="Notification.Advanced.Attachment", Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public class SdtNotification_Advanced_Attachment_RESTInterface : GxGenericCollectionItem<SdtNotification_Advanced_Attachment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNotification_Advanced_Attachment_RESTInterface() : base()
		{
		}

		public SdtNotification_Advanced_Attachment_RESTInterface( SdtNotification_Advanced_Attachment psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Type", Order=0)]
		public  String gxTpr_Type
		{
			get {
				// Right-trimmed on read only, as with the other string members.
				return StringUtil.RTrim(sdt.gxTpr_Type) ;
			}

			set {
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name="URL", Order=1)]
		public  String gxTpr_Url
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Url) ;
			}

			set {
				sdt.gxTpr_Url = value;
			}
		}

		#endregion

		#region Sdt
		public SdtNotification_Advanced_Attachment sdt
		{
			get {
				return (SdtNotification_Advanced_Attachment)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Same pre-deserialization guard as the other wrappers.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotification_Advanced_Attachment() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// A notification group: a group id string and an optional localized group message.
	/// </summary>
	[XmlType(TypeName="Notification.Advanced.Group", Namespace="GeneXus")]
	 [XmlRoot("Notification.Advanced.Group")]
	 [System.ServiceModel.XmlSerializerFormat ]
	[Serializable]
	public class SdtNotification_Advanced_Group : GxUserType
	{
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}


		[XmlElement(ElementName="GroupId")]
		[SoapElement(ElementName="GroupId")]
		public String gxTpr_Groupid
		{
			get {
				return gxTv_SdtNotification_Advanced_Group_Groupid; 
			}
			set {
				gxTv_SdtNotification_Advanced_Group_Groupid = (String)(value);
				SetDirty("Groupid");
			}
		}

		[XmlElement(ElementName="GroupMessage")]
		[SoapElement(ElementName="GroupMessage")]
		public SdtLocalizedText gxTpr_Groupmessage
		{
			// Unlike the group getter in SdtNotification_Advanced, this one marks the message
			// dirty only when it creates it. It also leaves Groupmessage_N true after creation
			// even though the field is no longer null.
			get {
				if ( gxTv_SdtNotification_Advanced_Group_Groupmessage == null )
				{
					gxTv_SdtNotification_Advanced_Group_Groupmessage = new SdtLocalizedText (context);
					SetDirty("Groupmessage");
				}
				return  gxTv_SdtNotification_Advanced_Group_Groupmessage ; 
			}
			set {
				// The setter does not change the _N flag either.
				gxTv_SdtNotification_Advanced_Group_Groupmessage = value;
				SetDirty("Groupmessage");
			}
		}

		public void gxTv_SdtNotification_Advanced_Group_Groupmessage_SetNull()
		{
			gxTv_SdtNotification_Advanced_Group_Groupmessage_N = true;
			gxTv_SdtNotification_Advanced_Group_Groupmessage = null;
		}

		public bool gxTv_SdtNotification_Advanced_Group_Groupmessage_IsNull()
		{
			return (gxTv_SdtNotification_Advanced_Group_Groupmessage==null) ;
		}

		public bool ShouldSerializegxTpr_Groupmessage_Json()
		{
			// Any non-null message is serialized; unlike the collection checks there is no
			// emptiness test, so a freshly created empty message is still sent.
			return gxTv_SdtNotification_Advanced_Group_Groupmessage != null ;
		}




		/// <summary>
		/// Sets Groupmessage_N to true just as initialize does, but leaves context unassigned, so a
		/// message created later by the getter is built with whatever context the base holds.
		/// </summary>
		public SdtNotification_Advanced_Group()
		{
			gxTv_SdtNotification_Advanced_Group_Groupid = "";

			gxTv_SdtNotification_Advanced_Group_Groupmessage_N = true;
		}

		public SdtNotification_Advanced_Group (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// GroupId is always written, and GroupMessage only when the field is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("GroupId", gxTpr_Groupid, false);
			if (gxTv_SdtNotification_Advanced_Group_Groupmessage != null)
				AddObjectProperty("GroupMessage", gxTv_SdtNotification_Advanced_Group_Groupmessage, false);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Lob processing
	
		#endregion


		public void initialize( )
		{
			gxTv_SdtNotification_Advanced_Group_Groupid = "";

			gxTv_SdtNotification_Advanced_Group_Groupmessage_N=true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		protected String  gxTv_SdtNotification_Advanced_Group_Groupid;
		protected bool gxTv_SdtNotification_Advanced_Group_Groupmessage_N;

		protected SdtLocalizedText gxTv_SdtNotification_Advanced_Group_Groupmessage=null ;
		#endregion
	}
	/// <summary>
	/// Data contract view of a group: GroupId, then GroupMessage when present.
	/// </summary>
	[DataContract(Name="Notification.Advanced.Group", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtNotification_Advanced_Group_RESTInterface : GxGenericCollectionItem<SdtNotification_Advanced_Group>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNotification_Advanced_Group_RESTInterface() : base()
		{
		}

		public SdtNotification_Advanced_Group_RESTInterface( SdtNotification_Advanced_Group psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="GroupId", Order=0)]
		public  String gxTpr_Groupid
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Groupid) ;
			}

			set {
				sdt.gxTpr_Groupid = value;
			}
		}

		[DataMember(Name="GroupMessage", Order=1, EmitDefaultValue=false)]
		public SdtLocalizedText_RESTInterface gxTpr_Groupmessage
		{
			get {
				SdtLocalizedText_RESTInterface intValue = null ;
				if (sdt.ShouldSerializegxTpr_Groupmessage_Json())
				{
					intValue = new SdtLocalizedText_RESTInterface(sdt.gxTpr_Groupmessage);
				}
				return intValue ;
			}

			set {
				// Stores the data object unwrapped from the incoming LocalizedText wrapper.
				sdt.gxTpr_Groupmessage = value.sdt;
			}
		}

		#endregion

		#region Sdt
		public SdtNotification_Advanced_Group sdt
		{
			get {
				return (SdtNotification_Advanced_Group)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty group before deserialized members are assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotification_Advanced_Group() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Text with a default value plus a collection of per-language entries, used for action texts
	/// and group messages.
	/// </summary>
	[XmlType(TypeName="LocalizedText", Namespace="GeneXus")]
	 [XmlRoot("LocalizedText")]
	 [System.ServiceModel.XmlSerializerFormat ]
	[Serializable]
	public class SdtLocalizedText : GxUserType
	{
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}


		[XmlElement(ElementName="DefaultText")]
		[SoapElement(ElementName="DefaultText")]
		public String gxTpr_Defaulttext
		{
			get {
				return gxTv_SdtLocalizedText_Defaulttext; 
			}
			set {
				gxTv_SdtLocalizedText_Defaulttext = (String)(value);
				SetDirty("Defaulttext");
			}
		}

		[XmlArray(ElementName="Localized")]
		[XmlArrayItem(ElementName="Text" , IsNullable=false)]
		[SoapElement(ElementName="Localized")]
		public GXBaseCollection<SdtLocalizedText_Text> gxTpr_Localized
		{
			// Creates an empty LocalizedText.Text collection on first read and marks Localized
			// dirty on every read.
			get {
				if ( gxTv_SdtLocalizedText_Localized == null )
				{
					gxTv_SdtLocalizedText_Localized = new GXBaseCollection<SdtLocalizedText_Text>(context, "LocalizedText.Text", "");
				}
				SetDirty("Localized");
				return  gxTv_SdtLocalizedText_Localized ; 
			}
			set {
				// Assigning a collection clears the null flag.
				gxTv_SdtLocalizedText_Localized_N = false;
				gxTv_SdtLocalizedText_Localized = value;
				SetDirty("Localized");
			}
		}

		public void gxTv_SdtLocalizedText_Localized_SetNull()
		{
			// After this, the next read of gxTpr_Localized starts again from a new empty
			// collection.
			gxTv_SdtLocalizedText_Localized_N = true;
			gxTv_SdtLocalizedText_Localized = null;
		}

		public bool gxTv_SdtLocalizedText_Localized_IsNull()
		{
			return (gxTv_SdtLocalizedText_Localized==null) ;
		}
		public bool ShouldSerializegxTpr_Localized_GxSimpleCollection_Json()
		{
			// For example, a text with only DefaultText set and no entries returns false here, and
			// the REST view leaves Localized out.
			return gxTv_SdtLocalizedText_Localized != null && gxTv_SdtLocalizedText_Localized.Count > 0  ;
		}




		/// <summary>
		/// Sets only DefaultText; the Localized_N flag keeps the bool default false until
		/// initialize runs through the context overload.
		/// </summary>
		public SdtLocalizedText()
		{
			gxTv_SdtLocalizedText_Defaulttext = "";		
		}



		public SdtLocalizedText (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// DefaultText is always written. Localized is written whenever the field is non-null, so
		/// an empty collection is still added here, while the REST view drops it because its check
		/// also requires Count greater than 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DefaultText", gxTpr_Defaulttext, false);

			if (gxTv_SdtLocalizedText_Localized != null)
				AddObjectProperty("Localized", gxTv_SdtLocalizedText_Localized, false);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Lob processing
	
		#endregion


		/// <summary>
		/// Clears the default text and flags the localized collection as null without removing an
		/// existing collection.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtLocalizedText_Defaulttext = "";
			gxTv_SdtLocalizedText_Localized_N=true;
			return  ;
		}

		#region Declaration
		protected GXBaseCollection<SdtLocalizedText_Text> gxTv_SdtLocalizedText_Localized=null ;
		protected bool gxTv_SdtLocalizedText_Localized_N;

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		protected String  gxTv_SdtLocalizedText_Defaulttext;
		#endregion
	}
	/// <summary>
	/// Data contract view of localized text: DefaultText, then Localized when it has entries.
	/// </summary>
	[DataContract(Name="LocalizedText", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtLocalizedText_RESTInterface : GxGenericCollectionItem<SdtLocalizedText>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLocalizedText_RESTInterface() : base()
		{
		}

		public SdtLocalizedText_RESTInterface( SdtLocalizedText psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="DefaultText", Order=0)]
		public  String gxTpr_Defaulttext
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Defaulttext) ;
			}

			set {
				sdt.gxTpr_Defaulttext = value;
			}
		}

		[DataMember(Name="Localized", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtLocalizedText_Text_RESTInterface> gxTpr_Localized
		{
			get {
				GxGenericCollection<SdtLocalizedText_Text_RESTInterface> intValue = null ;
				// The guard prevents the lazy getter from creating and dirtying an empty
				// collection during serialization.
				if (sdt.ShouldSerializegxTpr_Localized_GxSimpleCollection_Json())
				{
					intValue = new GxGenericCollection<SdtLocalizedText_Text_RESTInterface>(sdt.gxTpr_Localized);
				}
				return intValue ;
			}

			set {
				// The target collection is created on demand by the data object's getter before it
				// is handed to LoadCollection.
				value.LoadCollection(sdt.gxTpr_Localized);
			}
		}

		#endregion

		#region Sdt
		public SdtLocalizedText sdt
		{
			get {
				return (SdtLocalizedText)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Provides an empty LocalizedText for deserialized members to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLocalizedText() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// One language entry of a LocalizedText: the text and its language, both plain strings.
	/// </summary>
	[XmlType(TypeName="LocalizedText.Text", Namespace="GeneXus")]
	 [XmlRoot("LocalizedText.Text")]
	 [System.ServiceModel.XmlSerializerFormat ]
	[Serializable]
	public class SdtLocalizedText_Text : GxUserType
	{
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}


		[XmlElement(ElementName="Text")]
		[SoapElement(ElementName="Text")]
		public String gxTpr_Text
		{
			get {
				return gxTv_SdtLocalizedText_Text_Text; 
			}
			set {
				gxTv_SdtLocalizedText_Text_Text = (String)(value);
				SetDirty("Text");
			}
		}

		[XmlElement(ElementName="Language")]
		[SoapElement(ElementName="Language")]
		public String gxTpr_Language
		{
			get {
				return gxTv_SdtLocalizedText_Text_Language; 
			}
			set {
				gxTv_SdtLocalizedText_Text_Language = (String)(value);
				SetDirty("Language");
			}
		}




		public SdtLocalizedText_Text()
		{
			gxTv_SdtLocalizedText_Text_Text = "";

			gxTv_SdtLocalizedText_Text_Language = "";
		}

		public SdtLocalizedText_Text (IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Writes Text and then Language unconditionally, including empty strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Text", gxTpr_Text, false);

			AddObjectProperty("Language", gxTpr_Language, false);
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Lob processing
	
		#endregion


		public void initialize( )
		{
			gxTv_SdtLocalizedText_Text_Text = "";

			gxTv_SdtLocalizedText_Text_Language = "";
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo { get { return _typeProps; } set { _typeProps = value; } }
		protected String gxTv_SdtLocalizedText_Text_Text;

		protected String gxTv_SdtLocalizedText_Text_Language;
		#endregion
	}
	/// <summary>
	/// Data contract view of one language entry; it is the element type of the Localized collection
	/// in SdtLocalizedText_RESTInterface.
	/// </summary>
	[DataContract(Name="LocalizedText.Text", Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public class SdtLocalizedText_Text_RESTInterface : GxGenericCollectionItem<SdtLocalizedText_Text>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLocalizedText_Text_RESTInterface() : base()
		{
		}

		public SdtLocalizedText_Text_RESTInterface( SdtLocalizedText_Text psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Text", Order=0)]
		public  String gxTpr_Text
		{
			get {
				// Trailing blanks are removed when reading; the setter stores the value untouched.
				return StringUtil.RTrim(sdt.gxTpr_Text) ;
			}

			set {
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember(Name="Language", Order=1)]
		public  String gxTpr_Language
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Language) ;
			}

			set {
				sdt.gxTpr_Language = value;
			}
		}

		#endregion

		#region Sdt
		public SdtLocalizedText_Text sdt
		{
			get {
				return (SdtLocalizedText_Text)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the deserializer an empty entry to fill, since no constructor runs during data
		/// contract deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtLocalizedText_Text() ;
			}
		}
		#endregion
	}
}
